/*
 * Adapts the Auth0 OIDC client to the AuthService base. Login, refresh and logout map the client's
 * results to AuthTokens or a bool, and turn error results into exceptions. The client is built
 * once in the constructor and reused for every call. User info is read locally from the identity
 * token, without a call to the service.
 */
using System;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Auth0.OidcClient;
using MiteVel.Core.Handlers;
using MiteVel.DIP.Extensions;
using MiteVel.DIP.Models;
using Newtonsoft.Json.Linq;

namespace MiteVel.DIP.Droid
{
    /// <summary>
    /// Sign-in through the Auth0 client built from the AuthConfig.
    /// </summary>
    public class AndroidAuthService : AuthService
    {
        readonly Auth0Client _Client;

        public AndroidAuthService(IAuthConfig config) : base(config)
        {
            _Client = new Auth0Client(new Auth0ClientOptions { Domain = config.Domain, ClientId = config.ClientId, Scope = config.Scope });
        }

        protected override async Task<AuthTokens> LoginToAuth0(IWebViewWrapper webViewWrapper = null)
        {
            // The audience parameter asks Auth0 for an access token issued for the API named by
            // Config.Audience.
            var result = await _Client.LoginAsync(new Dictionary<string, string> { ["audience"] = Config.Audience });
            // A failed login throws a plain Exception with the client's error text. A failed
            // refresh instead throws RefreshTokenInvalidException, a distinct type that callers
            // can catch.
            if (result.IsError) throw new Exception(result.Error);
            return new AuthTokens
            {
                AccessToken = result.AccessToken,
                IdentityToken = result.IdentityToken,
                RefreshToken = result.RefreshToken,
                AccessTokenExpiration = result.AccessTokenExpiration.LocalDateTime
            };
        }

        /// <summary>
        /// The refresh token stays the one sent: the service issues no new one on refresh.
        /// </summary>
        protected override async Task<AuthTokens> RefreshAuthTokensFromAuth0(string refreshToken)
        {
            var result = await _Client.RefreshTokenAsync(refreshToken);
            if (result.IsError) throw new RefreshTokenInvalidException(result.Error);
            // Unlike the login result, this one also sets ExpiresIn. Expirations are converted to
            // the device's local time.
            return new AuthTokens
            {
                AccessToken = result.AccessToken,
                IdentityToken = result.IdentityToken,
                RefreshToken = refreshToken,
                ExpiresIn = result.ExpiresIn,
                AccessTokenExpiration = result.AccessTokenExpiration.LocalDateTime
            };
        }

        protected override async Task<bool> LogoutFromAuth0(IWebViewWrapper webViewWrapper = null)
        {
            // Only a Success browser result gives true. A cancelled or failed logout returns false
            // and does not throw.
            return await _Client.LogoutAsync() == BrowserResultType.Success;
        }

        /// <summary>
        /// The user's profile from the claims of the identity token (a JWT: its middle part).
        /// </summary>
        public override UserInfo GetUserInfoFromToken(AuthTokens authTokens)
        {
            // For "h.p.s" this decodes "p" from base64url to UTF-8 JSON. A token without a dot
            // throws IndexOutOfRangeException.
            var payload = JObject.Parse(Encoding.UTF8.GetString(Base64Url.DecodeFromChars(authTokens.IdentityToken.Split('.')[1])));
            // Each top-level property becomes one claim. Nested objects and arrays become their
            // JSON text as the claim value.
            return new ClaimsIdentity(payload.Properties().Select(x => new Claim(x.Name, x.Value.ToString())), "Auth0").GetUserInfo();
        }
    }
}
