/// <summary>
/// Item categories; Default has value 0, so it is the field default.
/// </summary>
public enum EItemType
{
    Default,
    Consumable,
    Weapon
}
