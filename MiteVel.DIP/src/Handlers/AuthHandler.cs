/*
 * Exposes sign-in, sign-out and token reads as handler methods registered under string names. Each
 * forwards to the host's auth service and returns JSON. Token reads go through the service's token
 * cache. A failed read is thrown with the cached cause attached.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Handlers.Foundation;
using MiteVel.DIP;
namespace MiteVel.DIP.Handlers
{
    public abstract class AuthHandler : Handler, IHandler
    {
        IAuthService AuthService => (App.Host as IAuthHost).AuthService;
        [HandlerMethod("login")]
        public virtual async Task<JToken> Login(JToken request, IJsRequestHandler jsRequestHandler)
        {
            // Offline is thrown here, whereas the service itself would return it as an error
            // result.
            if (App.Host.IsOffline)
            {
                throw new DeviceIsOfflineException();
            }
            // A failed login still returns normally here, because the service reports it inside
            // the returned tokens.
            return JToken.FromObject(await this.AuthService.Login(jsRequestHandler?.WebViewWrapper));
        }
        [HandlerMethod("logout")]
        public virtual async Task<JToken> Logout(JToken request, IJsRequestHandler jsRequestHandler)
        {
            await this.AuthService.Logout(jsRequestHandler?.WebViewWrapper);
            return JToken.FromObject(true);
        }
        [HandlerMethod("getAccessToken")]
        public Task<JToken> GetAccessTokenAlias(JToken request) => GetAccessToken(request);
        [HandlerMethod("get-access-token")]
        public async Task<JToken> GetAccessToken(JToken request)
        {
            var runtimeAuthTokens = await this.AuthService.GetRuntimeAuthTokens();
            // Compared with true because the null-conditional call yields a nullable bool; both
            // null and false fall through to the throw.
            if (runtimeAuthTokens?.TryGetAccessToken(out string accessToken) == true)
            {
                return JToken.FromObject(new { accessToken });
            }
            // Carries the cached failure's message and exception into the thrown one; with no
            // cause, the message ends after the first sentence.
            throw new Exception($"Unable to get access token. {runtimeAuthTokens?.Exception?.Message}", runtimeAuthTokens?.Exception);
        }
        [HandlerMethod("get-identity-token")]
        public async Task<JToken> GetIdentityToken(JToken request)
        {
            var runtimeAuthTokens = await this.AuthService.GetRuntimeAuthTokens();
            if (runtimeAuthTokens?.TryGetIdentityToken(out string identityToken) == true)
            {
                return JToken.FromObject(new { identityToken });
            }
            throw new Exception($"Unable to get identity token. {runtimeAuthTokens?.Exception?.Message}", runtimeAuthTokens?.Exception);
        }
    }
}
