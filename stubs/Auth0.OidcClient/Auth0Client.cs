// Stand-in for Auth0.OidcClient (the Auth0 client for Android): login, refresh and logout go to the sign-in service stand-in; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Auth0.OidcClient
{
	public class Auth0ClientOptions
	{
		public string Domain { get; set; }
		public string ClientId { get; set; }
		public string Scope { get; set; } = "openid profile email";
	}

	public enum BrowserResultType
	{
		Success,
		HttpError,
		UserCancel,
		Timeout,
		UnknownError
	}

	public class LoginResult
	{
		public bool IsError => Error != null;
		public string Error { get; set; }
		public string AccessToken { get; set; }
		public string IdentityToken { get; set; }
		public string RefreshToken { get; set; }
		public DateTimeOffset AccessTokenExpiration { get; set; }
	}

	public class RefreshTokenResult
	{
		public bool IsError => Error != null;
		public string Error { get; set; }
		public string AccessToken { get; set; }
		public string IdentityToken { get; set; }
		public string RefreshToken { get; set; }
		public int ExpiresIn { get; set; }
		public DateTimeOffset AccessTokenExpiration { get; set; }
	}

	public class Auth0Client
	{
		private readonly Auth0ClientOptions _Options;

		public Auth0Client(Auth0ClientOptions options)
		{
			_Options = options;
		}

		/// <summary>The login page: the user signs in; extraParameters go with the request (audience).</summary>
		public Task<LoginResult> LoginAsync(IDictionary<string, string> extraParameters = null)
		{
			string audience = null;
			extraParameters?.TryGetValue("audience", out audience);
			// No browser opens and no credentials are asked for, unlike the real client's login
			// page, so this result never carries an error.
			var tokens = SignInService.SignIn(_Options.Domain, _Options.ClientId, audience, _Options.Scope);
			return Task.FromResult(new LoginResult
			{
				AccessToken = tokens.AccessToken,
				IdentityToken = tokens.IdentityToken,
				RefreshToken = tokens.RefreshToken,
				AccessTokenExpiration = DateTimeOffset.Now.AddSeconds(tokens.ExpiresIn)
			});
		}

		public Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken)
		{
			var tokens = SignInService.Refresh(_Options.Domain, _Options.ClientId, refreshToken);
			return Task.FromResult(tokens == null
				? new RefreshTokenResult { Error = "invalid_grant" }
				: new RefreshTokenResult
				{
					AccessToken = tokens.AccessToken,
					IdentityToken = tokens.IdentityToken,
					ExpiresIn = tokens.ExpiresIn,
					AccessTokenExpiration = DateTimeOffset.Now.AddSeconds(tokens.ExpiresIn)
				});
		}

		/// <summary>The logout page: the session at the sign-in service ends.</summary>
		public Task<BrowserResultType> LogoutAsync()
		{
			SignInService.End(_Options.Domain, _Options.ClientId);
			// Always Success here, whereas the real client's browser can report a cancel or
			// another failure.
			return Task.FromResult(BrowserResultType.Success);
		}
	}
}
