/*
 * Serves the global http scope. UI adds app, device and config details to the base UI data and
 * keeps only the cultures the app allows. The modules route passes the request on through Send,
 * with internal routes bypassed, and keeps only the modules whose id is a registered handler
 * scope. The region-info route makes the same kind of call with a ten-second limit. If that call
 * fails it answers from the device's current region instead.
 */
using MiteVel.Core.Extensions;
using MiteVel.Core.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Handles all global http actions.
    /// </summary>
    [Handler("http", "global")]
    public class GlobalHttpHandler : HttpHandler
    {
        public override Providers.EmbeddedResourceProvider Providers => App.Providers;

        public override string Scope => "global";

        public override async Task<JToken> UI(HttpRequestDataModel request)
        {
            // The field writes below require the base result to be a JSON object.
            var uiData = (await base.UI(request)) as JObject;

            uiData["appBuild"] = AppInfo.BuildString;
            uiData["appVersion"] = AppInfo.VersionString;
            uiData["appPackageName"] = AppInfo.PackageName;
            uiData["devicePlatform"] = DeviceInfo.Platform.ToString();
            uiData["deviceType"] = DeviceInfo.DeviceType.ToString();
            uiData["deviceVersion"] = DeviceInfo.VersionString;
            uiData["appConfigs"] = JToken.FromObject(App.Config, App.CamelCaseJsonSerializer);

            // A missing cultures entry becomes an empty dictionary, so the filter below gives an
            // empty object.
            var cultures = uiData["cultures"]?.ToObject<Dictionary<string, string>>() ?? new Dictionary<string, string>();

            //Filter-in only allowed cultures configured for the app to show on UI.
            uiData["cultures"] = JToken.FromObject((from x in cultures where App.IsCultureAllowed(x.Key) select x).ToDictionary(x => x.Key, a => a.Value));

            return JObject.FromObject(uiData);
        }

        [Http.Route("modules", "get", "post")]
        public async Task<JToken> Modules(HttpRequestDataModel request)
        {
            var response = await Send("GET", request, bypassInternalRoutes: true);

            var payload = response.ToObject<JObject[]>();

            //Only return registered modules to the UI.
            var registeredHandlerScopes = App.RegisteredHandlerScopes;
            // Example: if the payload ids are "a" and "b" and only "a" is a registered scope, the
            // result holds just the "a" object.
            return JArray.FromObject((from x in payload
                                      let scope = x.Value<string>("id")
                                      where registeredHandlerScopes.Contains(scope)
                                      select x).ToList());
        }

        [Http.Route("region-info", "get", "post")]
        public async Task<JToken> GetRegionInfo(HttpRequestDataModel request)
        {
            try
            {
                // The token cancels the call after ten seconds. That cancellation, like any other
                // failure, falls to the catch below.
                using (var cancellationSource = new CancellationTokenSource(TimeSpan.FromSeconds(10)))
                {
                    return await Send("get", request, bypassInternalRoutes: true, cancellationToken: cancellationSource.Token);
                }
            }
            catch
            {
                // With no region available, iso2 and name are null and imperial is false.
                var regionInfo = RegionInfo.CurrentRegion;

                return JToken.FromObject(new
                {
                    iso2 = regionInfo?.TwoLetterISORegionName,
                    name = regionInfo?.Name,
                    imperial = regionInfo != null && !regionInfo.IsMetric,
                });
            }
        }
    }
}
