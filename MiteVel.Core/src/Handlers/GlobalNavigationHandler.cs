/*
 * Holds one pending navigation target and delivers it to the web UI once the UI reports that it is
 * ready. NavigateToRoute reduces the route to a path and query and stores it. If the UI is already
 * ready, the route is dispatched at once. Otherwise the IsNavigationReady setter dispatches it
 * when the navigation-ready message arrives. Only the latest route is kept, and it is cleared
 * after each dispatch attempt, so it is sent at most once.
 */
using MiteVel.Core.Extensions;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Handles all UI global navigation actions.
    /// </summary>
    [Handler("navigation", "global")]
    public class GlobalNavigationHandler : Handler, INavigationHandler
    {
        /// <summary>
        /// The JS bridge from the last navigation-ready call. Every dispatch goes through it.
        /// </summary>
        private IJsRequestHandler currentJsRequestHandler;
        private bool isNavigationReady;

        private bool IsNavigationReady
        {
            get
            {
                return isNavigationReady;
            }
            set
            {
                isNavigationReady = value;

                // Switching ready on flushes any route that was queued while the UI was not ready.
                if (isNavigationReady && PendingNavigationUrl?.IsNotEmpty() == true)
                {
                    DoNavigate();
                }
            }
        }

        private string PendingNavigationUrl { get; set; }

        private bool PendingNavigationUrlIsInternal { get; set; }

        public override EmbeddedResourceProvider Providers => App.Providers;

        public override string Scope => "global";

        public virtual async Task<JToken> NavigateToRoute(string route, bool isInternalTraffic = false)
        {
            // A later call overwrites an earlier route that was not yet dispatched. An invalid
            // route makes FixUrl return null, so nothing is sent.
            PendingNavigationUrl = FixUrl(route);
            PendingNavigationUrlIsInternal = isInternalTraffic;

            if (IsNavigationReady)
            {
                DoNavigate();
            }

            // Returns true once the route is stored. The dispatch itself may happen later.
            return await Task.FromResult(true);
        }

        [HandlerMethod("navigation-ready")]
        public virtual async Task<JToken> NavigationReady(bool isNavigationReady, IJsRequestHandler jsRequestHandler)
        {
            // The bridge is stored before the flag, because the setter may dispatch through it
            // right away.
            currentJsRequestHandler = jsRequestHandler;

            IsNavigationReady = isNavigationReady;

            return await Task.FromResult(true);
        }

        private void DoNavigate()
        {
            if (PendingNavigationUrl?.IsEmpty() != false) return;

            currentJsRequestHandler?.DispatchJsMessage($"native.host.ui.{Scope}.navigate", new { Url = PendingNavigationUrl, IsInternalTraffic = PendingNavigationUrlIsInternal });

            PendingNavigationUrl = null;
        }

        private string FixUrl(string url)
        {
            var formattedUrl = url.Trim().TrimStart(new char[] { '/' });

            if (formattedUrl.Contains("://") == false)
            {
                formattedUrl = $"someschema://somedomain/{formattedUrl}";
            }

            try
            {
                var uri = new Uri(formattedUrl);
                return uri.PathAndQuery;
            }
            catch
            {
                App.LogInfo($"Url \"{url}\" is invalid. Can't navigate there.");
            }

            return null;
        }
    }
}
