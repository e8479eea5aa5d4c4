/*
 * An exception that marks the device as offline. It hands the base handler exception either the
 * given message as a JSON string or an object with IsOffline set to true.
 */
using System;
namespace MiteVel.Core.Handlers.Foundation
{
    /// <summary>
    /// Exception that indicates that device is offline.
    /// </summary>
    public class DeviceIsOfflineException : HandlerException
    {
        public DeviceIsOfflineException(string message, Exception innerException = null) : base((Newtonsoft.Json.Linq.JToken)message, innerException)
        {
        }

        public DeviceIsOfflineException(Exception innerException = null) : base(new { IsOffline = true }, innerException)
        {
        }
    }
}
