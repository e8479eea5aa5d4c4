/*
 * Reports whether a permission is enabled, plus an optional required action; the struct constraint
 * is what lets T be nullable.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models
{
    public class PermissionResult<T> where T : struct
    {
        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("actionRequired")]
        public T? ActionRequired { get; set; }
    }

    public class NotificationPermissionResult : PermissionResult<NotificationPermissionAction>
    {
    }
}
