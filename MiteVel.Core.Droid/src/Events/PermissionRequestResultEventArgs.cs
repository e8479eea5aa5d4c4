using System;
using Android.Content.PM;

namespace MiteVel.Core.Droid.Events
{
    /// <summary>
    /// The answer to a permission request, as the activity received it; GrantResults[i] belongs
    /// to Permissions[i].
    /// </summary>
    public class PermissionRequestResultEventArgs : EventArgs
    {
        public string[] Permissions { get; set; }
        public Permission[] GrantResults { get; set; }
    }
}
