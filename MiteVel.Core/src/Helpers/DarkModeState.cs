/*
 * Unspecified is 0, so a default DarkModeState value means unspecified.
 */
namespace MiteVel.Core.Helpers
{
    public enum DarkModeState
    {
        Unspecified = 0,
        Disabled = -1,
        Enabled = 1
    }
}
