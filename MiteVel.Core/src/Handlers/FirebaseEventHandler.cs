/*
 * Abstract handler base that forwards analytics data to App.Host.FirebaseService through two
 * handler methods, "send" and "set-user-properties". Send builds an event id from the Scope
 * prefix, a double underscore and the request's event id, normalizes and validates it, then logs
 * the event. SetUserProperties passes each property pair on separately. Both report true.
 */
namespace MiteVel.Core.Handlers
{
    using MiteVel.Core.Models;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    
    /// <summary>
    /// Defines the <see cref="FirebaseEventHandler" />.
    /// </summary>
    public abstract class FirebaseEventHandler : Handler
    {
        /// <summary>
        /// Gets the EventIdPrefix.
        /// </summary>
        private string EventIdPrefix => Scope;

        /// <summary>
        /// The EventIdValidationExp.
        /// </summary>
        private const string EventIdValidationExp = "^[a-z]([a-z0-9_]{2,39})$";

        /// <summary>
        /// The EventIdRegex.
        /// </summary>
        private static Regex _EventIdRegex;

        /// <summary>
        /// The EventIdRegex.
        /// </summary>
        private static readonly Regex EventIdRegex = _EventIdRegex ?? (_EventIdRegex = new Regex(EventIdValidationExp));

        /// <summary>
        /// The Send.
        /// </summary>
        /// <param name="request">The request<see cref="FirebaseEventDataModel"/>.</param>
        /// <returns>The <see cref="Task{JToken}"/>.</returns>
        [HandlerMethod("send")]
        public async Task<JToken> Send(FirebaseEventDataModel request)
        {
            // The name is checked before the prefix is added, so an empty name is rejected rather
            // than producing a bare prefix id.
            if (request.EventId.IsEmpty())
            {
                throw new HandlerException("event name is required");
            }

            // Normalization runs in order: join, dash to underscore, lowercase, trim. For example,
            // Scope "Shop" and id "Add-Item " give "shop__add_item".
            var eventId = (EventIdPrefix + "__" + request.EventId).Replace("-", "_").ToLower().Trim();
            // Only ids of 3 to 40 characters pass: a lowercase letter, then lowercase letters,
            // digits or underscores. Inner spaces survive Trim and fail here.
            if (!EventIdRegex.IsMatch(eventId))
            {
                throw new Exception($"Event Id '{eventId}' does not match the pattern '{EventIdValidationExp}'");
            }

            App.Host.FirebaseService.LogEvent(eventId, request.EventData);

            return await Task.FromResult(true);
        }

        /// <summary>
        /// The SetUserProperties.
        /// </summary>
        /// <param name="request">The request<see cref="FirebaseUserPropertyModel"/>.</param>
        /// <returns>The <see cref="Task{JToken}"/>.</returns>
        [HandlerMethod("set-user-properties")]
        public async Task<JToken> SetUserProperties(FirebaseUserPropertyModel request)
        {
            // A null request, null Properties or an empty collection returns true without calling
            // the service.
            if (request?.Properties?.Count == null || request.Properties.Count == 0)
            {
                return true;
            }

            var firebaseService = App.Host.FirebaseService;
            foreach (var keyPair in request.Properties)
            {
                // Each pair is a separate service call.
                firebaseService.SetUserProperty(keyPair.Key, keyPair.Value);
            }

            return await Task.FromResult(true);
        }
    }
}
