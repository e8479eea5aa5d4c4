/*
 * Holds the usable tokens in memory, or the exception that stopped them from being obtained; the
 * refresh token is not copied in. A set Exception marks the object invalid, and both TryGet
 * methods then return false even if a token string is present.
 */
using System;
using MiteVel.Core;
namespace MiteVel.DIP.Models
{
    public class RuntimeAuthTokens
    {
        public RuntimeAuthTokens()
        {
        }
        public RuntimeAuthTokens(Exception exception)
        {
            this.Exception = exception;
        }
        public RuntimeAuthTokens(AuthTokens authTokens)
        {
            this.AccessToken = authTokens.AccessToken;
            this.AccessTokenExpiration = authTokens.AccessTokenExpiration;
            this.IdentityToken = authTokens.IdentityToken;
        }
        public string AccessToken { get; set; }
        public string IdentityToken { get; set; }
        /// <summary>
        /// Expiration time in local time
        /// </summary>
        public DateTime AccessTokenExpiration { get; set; }
        public bool TryGetAccessToken(out string accessToken)
        {
            accessToken = this.AccessToken;
            // Example: an error result still holding a token string returns false, and a valid
            // result with an empty token also returns false.
            return !this.IsInvalid && accessToken.IsNotEmpty();
        }
        public bool TryGetIdentityToken(out string identityToken)
        {
            identityToken = this.IdentityToken;
            return !this.IsInvalid && identityToken.IsNotEmpty();
        }
        public bool IsInvalid => this.Exception != null;
        /// <summary>
        /// Get-only, so only the exception constructor can set it.
        /// </summary>
        public Exception Exception { get; }
    }
}
