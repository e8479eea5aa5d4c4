/*
 * Analytics and messaging contract that logs events with no parameters, one parameter or a
 * parameter map, sets user properties and fetches a token asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiteVel.Core.Services
{
    public interface IFirebaseService
    {
        void LogEvent(string eventId);
        void LogEvent(string eventId, string paramName, string value);
        void LogEvent(string eventId, IDictionary<string, string> parameters);
        void SetUserProperty(string name, string value);
        Task<string> GetTokenAsync();
    }
}
