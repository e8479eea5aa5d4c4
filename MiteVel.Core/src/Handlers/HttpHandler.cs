/*
 * Sends HTTP GET and POST requests for the page, resolving endpoints against a configured API host
 * and answering some of them in-process. At construction the handler collects its Route-tagged
 * methods into Routes. Send first builds the URL; if that URL is on ApiHost and a route matches
 * its path and method, the route is invoked instead of the network. Other requests go out through
 * a lazily created HttpClient unless the host is offline. Any failure other than cancellation is
 * rethrown as a RouteHandlerException carrying status, message and the request's url, data and
 * params.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using MiteVel.Core;
using MiteVel.Core.Models;
using MiteVel.Core.Handlers.Http;
using MiteVel.Core.Handlers.Foundation;
using System.Net.Http;
using System.Net;
using System.Text;
using System.Collections.Specialized;
using System.Web;

namespace MiteVel.Core.Handlers
{
    public abstract class HttpHandler : Handler, IHttpHandler
    {
        public RouteCollection Routes { get; set; }

        private HttpClient _client;
        /// <summary>
        /// Created on first use and reused for every later request on this handler; Send can take a
        /// different client for a single call.
        /// </summary>
        protected virtual HttpClient HttpClient => _client ?? (_client = new HttpClient());

        public virtual string ApiHost => App.Config.RalnezoInstallerApiHost;
        public virtual string ApiRoot => "api";
        public virtual string ApiScope => Scope;

        /// <summary>
        /// Each part is trimmed of spaces and slashes and blank parts are dropped, so root "api",
        /// scope "orders" and endpoint "/list/" give "api", "orders", "list", which ToRelativePath
        /// joins as "/api/orders/list".
        /// </summary>
        public virtual string[] RelativePathFragments(string endpoint)
        {
            return new[] { ApiRoot, ApiScope, endpoint }
                .Select(x => x?.Trim().Trim('/'))
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .ToArray();
        }
        /// <summary>
        /// Same as the relative fragments with ApiHost in front; the host keeps the "//" after its
        /// scheme because only its ends are trimmed of slashes.
        /// </summary>
        public virtual string[] FullyQualifiedUrlFragments(string endpoint)
        {
            return new[] { ApiHost, ApiRoot, ApiScope, endpoint }
                .Select(x => x?.Trim().Trim('/'))
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .ToArray();
        }
        public virtual string ToRelativePath(string endpoint)
        {
            return "/" + string.Join("/", RelativePathFragments(endpoint));
        }
        public virtual string ToFullyQualifiedUrl(string endpoint)
        {
            return string.Join("/", FullyQualifiedUrlFragments(endpoint));
        }

        public HttpHandler()
        {
            Routes = GetRouteCollection(this);
        }

        [HandlerMethod("get")]
        public virtual async Task<JToken> Get(HttpRequestDataModel request, CancellationToken cancellationToken = default)
        {
            return await Send("get", request, false, null, cancellationToken);
        }

        [HandlerMethod("post")]
        public virtual async Task<JToken> Post(HttpRequestDataModel request, CancellationToken cancellationToken = default)
        {
            return await Send("post", request, false, null, cancellationToken);
        }
        /// <summary>
        /// Returns true for an absolute http or https URL on ApiHost and false for anything else
        /// that is not rejected, which callers then treat as relative; protocol-relative and
        /// other-host URLs throw HandlerException.
        /// </summary>
        public virtual bool ValidateEndpoint(string endpoint)
        {
            var compare = StringComparison.OrdinalIgnoreCase;
            if (endpoint.StartsWith("//", compare))
            {
                throw new HandlerException("Protocol-relative URLs are not allowed. Please define endpoint's protocol to 'http' or 'https'");
            }

            var isFullyQualified = endpoint.StartsWith("http://", compare) || endpoint.StartsWith("https://", compare);

            if (isFullyQualified && !IsApiHostUrl(endpoint))
            {
                throw new HandlerException("Requests to specified hostname are not allowed.");
            }
            return isFullyQualified;
        }

        /// <summary>
        /// A prefix match alone would accept a URL whose host only begins with ApiHost's host, so
        /// both are parsed and scheme, host and port must match exactly; an unparsable ApiHost
        /// rejects every URL.
        /// </summary>
        private bool IsApiHostUrl(string url)
        {
            var compare = StringComparison.OrdinalIgnoreCase;
            if (!url.StartsWith(ApiHost, compare))
            {
                return false;
            }
            if (!Uri.TryCreate(url, UriKind.Absolute, out var target) || !Uri.TryCreate(ApiHost, UriKind.Absolute, out var api))
            {
                return false;
            }
            return string.Equals(target.Scheme, api.Scheme, compare)
                && string.Equals(target.Host, api.Host, compare)
                && target.Port == api.Port;
        }

        [Route("locale", "get", "post")]
        public virtual async Task<JToken> Locale(HttpRequestDataModel request)
        {
            Providers.Locale.SetCulture(request.GetCulture());
            return await Task.FromResult(Providers.Locale.Locale);
        }

        [Route("ui", "get", "post")]
        public virtual async Task<JToken> UI(HttpRequestDataModel request)
        {
            return await Task.FromResult(Providers.UI.Cache);
        }

        public UriBuilder GetUrlBuilder(HttpRequestDataModel request)
        {
            return GetUrlBuilder(request, out var _);
        }
        /// <summary>
        /// Relative endpoints are expanded to a full URL first. Query values from the request
        /// overwrite same-named keys already in the endpoint's query string, and the merged
        /// collection is handed back through query.
        /// </summary>
        public UriBuilder GetUrlBuilder(HttpRequestDataModel request, out NameValueCollection query)
        {
            var endpoint = request.Endpoint;
            if (!ValidateEndpoint(endpoint))
            {
                endpoint = ToFullyQualifiedUrl(endpoint);
            }


            var builder = new UriBuilder(endpoint);
            query = HttpUtility.ParseQueryString(builder.Query);
            if (request.QueryParams?.Count > 0)
            {
                foreach (var param in request.QueryParams)
                {
                    query[param.Key] = param.Value;
                }
            }
            builder.Query = query.ToString();

            return builder;
        }

        public virtual async Task<JToken> Send(string method, HttpRequestDataModel request, bool bypassInternalRoutes = false, HttpClient customHttpClient = null, CancellationToken cancellationToken = default)
        {
            var builder = GetUrlBuilder(request, out var query);
            var httpMethod = HttpMethod.Get;
            // Any method other than "post", after trimming and lower-casing, is sent as GET,
            // including null.
            if (method?.Trim().ToLower() == "post")
            {
                httpMethod = HttpMethod.Post;
            }
            // Stays OK unless a branch below sets it before throwing; it is the status reported in
            // the outer RouteHandlerException.
            var status = HttpStatusCode.OK;

            try
            {
                if (
                    !bypassInternalRoutes &&             // Dev has not bypassed internal RouteCollection 
                    builder.Uri.AbsoluteUri.StartsWith(ApiHost, StringComparison.OrdinalIgnoreCase) && // request string starts with registered Api Host 
                    Routes.TryGetRoute(builder.Path, httpMethod, out var route) // Route based on the uri path and http method
                )
                {
                    App.DebugOutput(() => $"HTTP: Internal Route: {Scope} - {method}: {builder}");

                    try
                    {

                        // Rebuilds QueryParams from both the request's values and the merged URL
                        // query, URL values winning, so the route also sees parameters written
                        // into the endpoint itself; keys compare case-sensitively.
                        var data = new Dictionary<string, string>(StringComparer.InvariantCulture);
                        if (request.QueryParams != null)
                        {
                            foreach (var param in request.QueryParams)
                            {
                                data.Add(param.Key, param.Value);
                            }
                        }
                        foreach (var key in query.AllKeys)
                        {
                            data[key] = query[key];
                        }
                        request.QueryParams = data;

                        return await route.Invoke(this, request, cancellationToken);
                    }
                    catch (RouteHandlerException httpErrorException)
                    {
                        // This is to catch errors that route throws 
                        status = httpErrorException.StatusCode;
                        // The route's own status is kept; the outer catch then wraps this
                        // exception again with that status.
                        throw httpErrorException;
                    }
                    catch (OperationCanceledException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // This catches errors that occur if iternal route is not a JToken call or completes with an exception.
                        status = HttpStatusCode.InternalServerError;
                        // Any other route failure is reported as 500, with the route method's name
                        // in the message.
                        throw new Exception("An error occurred in route handler '" + route.Handler.Name + "'  '" + ex.Message + "'", ex);
                    }
                }

                // Offline is checked only after internal routes, so those still answer without a
                // connection; offline requests fail with 408.
                if (App.Host.IsOffline)
                {
                    status = HttpStatusCode.RequestTimeout;
                    throw new DeviceIsOfflineException(null);
                }

                App.DebugOutput(() => $"Http: External Route: {Scope} - {method}: {builder}");

                // A body is attached only when Data is set, sent as UTF-8 JSON text.
                var content = (request.Data != null) ? new StringContent(request.Data.ToString(), Encoding.UTF8, "application/json") : null;
                using var httpRequest = new HttpRequestMessage(httpMethod, builder.Uri)
                {
                    Content = content
                };

                using var httpResponse = await (customHttpClient ?? HttpClient).SendAsync(httpRequest, cancellationToken);

                var responseContent = await httpResponse.Content.ReadAsStringAsync();
                // A successful empty body answers JSON null; any other body must parse as JSON, or
                // JToken.Parse throws and the outer catch reports it with status OK.
                if (httpResponse.IsSuccessStatusCode)
                {
                    if (responseContent.IsNotEmpty())
                    {
                        return JToken.Parse(responseContent);
                    }
                    else
                    {
                        return JValue.CreateNull();
                    }
                }
                else
                {
                    status = httpResponse.StatusCode;
                    // The message is the status code's enum name, such as NotFound, which becomes
                    // the StatusText.
                    throw new Exception(httpResponse.StatusCode.ToString());
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Wraps every non-cancellation failure, including a RouteHandlerException from a
                // route, so callers get one error shape with the URL, body and query that were
                // used.
                throw new RouteHandlerException(new HttpResponseErrorModel
                {
                    Status = status,
                    StatusText = ex.Message,
                    Config = new Dictionary<string, object>
                    {
                        { "url", builder.ToString() },
                        { "data", request.Data },
                        { "params", query.AllKeys.ToDictionary(x => x, x => query[x]) }
                    }
                }, ex);
            }
        }

        /// <summary>
        /// Takes public instance methods tagged with RouteAttribute that have at most two
        /// parameters, counting inherited attributes, and binds each Route to this handler
        /// instance.
        /// </summary>
        public static RouteCollection GetRouteCollection(HttpHandler handler)
        {
            var type = handler.GetType();
            var attributeType = typeof(RouteAttribute);

            var routes = new RouteCollection();
            var query = from m in type.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                        let parms = m.GetParameters()
                        let attr = m.GetCustomAttributes(attributeType, true).FirstOrDefault() as RouteAttribute
                        where attr != null && parms.Length <= 2
                        select new Route(attr, handler) { Handler = m };

            routes.AddRange(query.ToList());

            return routes;
        }
    }
}
