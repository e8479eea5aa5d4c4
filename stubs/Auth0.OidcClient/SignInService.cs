// Stand-in for the sign-in service (the Auth0 tenant at the app's domain), in this process: signs the user in without asking for credentials and issues JWTs (HS256, with a key made for this run) and refresh tokens; refreshes only the refresh tokens it issued, and ends them on logout.
using System;
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace Auth0.OidcClient
{
	public static class SignInService
	{
		public const int AccessTokenLifetime = 86400;
		public const int IdentityTokenLifetime = 36000;

		private static readonly byte[] Key = RandomNumberGenerator.GetBytes(32);
		private static readonly ConcurrentDictionary<string, Grant> RefreshTokens = new ConcurrentDictionary<string, Grant>();

		/// <summary>The claims of the user who signs in on the login page.</summary>
		public static Dictionary<string, string> User { get; set; } = new Dictionary<string, string>
		{
			["http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier"] = "auth0|installer",
			["http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress"] = "installer@example.com",
			["http://schemas.xmlsoap.org/ws/2005/05/identity/claims/givenname"] = "Ina",
			["http://schemas.xmlsoap.org/ws/2005/05/identity/claims/surname"] = "Installer",
			["https://dorrevia.com/identity_id"] = "installer",
			["https://dorrevia.com/language"] = "en"
		};

		private sealed record Grant(string Domain, string ClientId, string Audience, string Scope, Dictionary<string, string> User);

		internal sealed record Tokens(string AccessToken, string IdentityToken, string RefreshToken, int ExpiresIn);

		/// <summary>The user signs in: tokens for the client; a refresh token only when offline_access is asked for.</summary>
		internal static Tokens SignIn(string domain, string clientId, string audience, string scope)
		{
			var grant = new Grant(domain, clientId, audience, scope, new Dictionary<string, string>(User));
			string refreshToken = null;
			if ((scope ?? "").Split(' ').Contains("offline_access"))
				RefreshTokens[refreshToken = Base64Url.EncodeToString(RandomNumberGenerator.GetBytes(32))] = grant;
			return Issue(grant, refreshToken);
		}

		/// <summary>New access and identity tokens for a refresh token issued to the client and not ended; null otherwise.</summary>
		internal static Tokens Refresh(string domain, string clientId, string refreshToken)
		{
			return refreshToken != null && RefreshTokens.TryGetValue(refreshToken, out var grant) && grant.Domain == domain && grant.ClientId == clientId
				? Issue(grant, null)
				: null;
		}

		/// <summary>Logout: ends the refresh tokens issued to the client.</summary>
		internal static void End(string domain, string clientId)
		{
			foreach (var ended in RefreshTokens.Where(x => x.Value.Domain == domain && x.Value.ClientId == clientId).ToList())
				RefreshTokens.TryRemove(ended.Key, out _);
		}

		private static Tokens Issue(Grant grant, string refreshToken)
		{
			var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			var issuer = $"https://{grant.Domain}/";
			var sub = grant.User.GetValueOrDefault("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier");
			var access = new Dictionary<string, object> { ["iss"] = issuer, ["sub"] = sub, ["aud"] = grant.Audience, ["scope"] = grant.Scope, ["iat"] = now, ["exp"] = now + AccessTokenLifetime };
			var identity = new Dictionary<string, object> { ["iss"] = issuer, ["sub"] = sub, ["aud"] = grant.ClientId, ["iat"] = now, ["exp"] = now + IdentityTokenLifetime };
			foreach (var claim in grant.User)
				identity[claim.Key] = claim.Value;
			return new Tokens(Jwt(access), Jwt(identity), refreshToken, AccessTokenLifetime);
		}

		private static string Jwt(Dictionary<string, object> payload)
		{
			var unsigned = Base64Url.EncodeToString(JsonSerializer.SerializeToUtf8Bytes(new { alg = "HS256", typ = "JWT" })) + "." + Base64Url.EncodeToString(JsonSerializer.SerializeToUtf8Bytes(payload));
			return unsigned + "." + Base64Url.EncodeToString(HMACSHA256.HashData(Key, Encoding.ASCII.GetBytes(unsigned)));
		}
	}
}
