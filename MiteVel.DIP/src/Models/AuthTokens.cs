/*
 * Holds what a provider call returns. AuthService stores only the refresh token, and
 * RuntimeAuthTokens copies the access token, identity token and expiration.
 */
using System;
using Newtonsoft.Json;
namespace MiteVel.DIP.Models
{
    public class AuthTokens
    {
        public string AccessToken { get; set; }
        public string IdentityToken { get; set; }
        public string RefreshToken { get; set; }
        public string ErrorDescription { get; set; }
        public int ExpiresIn { get; set; }
        /// <summary>
        /// Expiration time in local time
        /// </summary>
        public DateTime AccessTokenExpiration { get; set; }
    }
}
