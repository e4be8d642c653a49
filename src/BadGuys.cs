/*
 * Pairs a name with a power and orders instances by power, lowest first.
 */
using UnityEngine;

public class BadGuys : System.IComparable<BadGuys> {
    public string name;
    public int power;

    public BadGuys(string newname, int newpower)
    {
        name = newname;
        power = newpower;
    }


    /// <summary>
    /// A null other counts as smaller. For example, power 5 against 3 returns 2.
    /// </summary>
    public int CompareTo(BadGuys other)
    {
        if (other == null)
        {
            return 1;
        }
        return power - other.power;
    }
}
