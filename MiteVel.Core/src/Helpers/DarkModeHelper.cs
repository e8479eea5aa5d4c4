/*
 * Stores the dark mode choice as an integer under a single key in Xamarin.Essentials Preferences
 * and reads it back as a DarkModeState. An integer not defined in the enum maps to Unspecified,
 * both when it is read and when it is written through the int overload.
 */
using System;
using Xamarin.Essentials;

namespace MiteVel.Core.Helpers
{
    public class DarkModeHelper
    {
        private const string KeyInPreferences = "darkMode";

        public static DarkModeState GetDarkModePreference()
        {
            // A missing key reads as 0, and a stored integer outside the enum, such as 99, comes
            // back as Unspecified.
            var state = Preferences.Get(KeyInPreferences, 0);
            return Enum.IsDefined(typeof(DarkModeState), state)
                ? (DarkModeState)state
                : DarkModeState.Unspecified;
        }

        public static void SetDarkModePreference(DarkModeState preference)
        {
            Preferences.Set(KeyInPreferences, (int)preference);
        }

        public static void ResetDarkModePreference()
        {
            // Writes 0 rather than removing the key, so later reads see the same 0 as when nothing
            // was stored.
            Preferences.Set(KeyInPreferences, 0);
        }

        public static void SetDarkModePreference(int preference)
        {
            if (Enum.IsDefined(typeof(DarkModeState), preference))
            {
                SetDarkModePreference((DarkModeState)preference);
            }
            else
            {
                SetDarkModePreference(DarkModeState.Unspecified);
            }
        }
    }
}
