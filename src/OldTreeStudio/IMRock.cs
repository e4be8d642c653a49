/*
 * Declares a single SwitchState operation; what state changes is left to implementers.
 */
namespace OldTreeStudio
{
    public interface IMRock
    {
        void SwitchState();
    }
}
