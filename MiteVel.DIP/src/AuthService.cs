/*
 * Keeps a user signed in by holding one refresh token, in memory and in secure storage, and
 * exchanging it for access and identity tokens. Callers read tokens through a cache provider built
 * with RefreshRuntimeAuthTokens as its loader and a two-minute expiry rule. Login writes its
 * result straight into that cache, and logout clears it. Login, Logout, RefreshRuntimeAuthTokens
 * and IsLoggedIn all take one async lock, so they run one at a time over the shared token.
 * Subclasses supply the provider calls for web login, token refresh and sign-out, plus reading a
 * profile from tokens.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using MiteVel.Core;
using MiteVel.Core.Providers;
using MiteVel.Core.Handlers;
using MiteVel.Core.Handlers.Foundation;
using MiteVel.Core.Helpers;
using MiteVel.DIP.Models;
namespace MiteVel.DIP
{
    public abstract class AuthService : IAuthService
    {
        public IAuthConfig Config { get; }
        /// <summary>
        /// Awaited through LockAsync and released when each using block disposes it; LogoutLocally
        /// takes no lock because Logout calls it while already holding this one.
        /// </summary>
        readonly AsyncLock _AsyncAuthLock = new AsyncLock();
        /// <summary>
        /// Created lazily on first use through the property below rather than in the constructor.
        /// </summary>
        CacheProvider<RuntimeAuthTokens> _RuntimeAuthTokensProvider;
        public AuthService(IAuthConfig config)
        {
            Config = config;
        }
        CacheProvider<RuntimeAuthTokens> RuntimeAuthTokensProvider
        {
            get { return _RuntimeAuthTokensProvider ?? (_RuntimeAuthTokensProvider = CreateRuntimeAuthTokensProvider()); }
        }
        /// <summary>
        /// Example: at 10:00 a token expiring at 10:01 counts as expired. Error results keep the
        /// default MinValue expiration and so are always expired. A null entry gives a null
        /// comparison, which is false, so null is not treated as expired here.
        /// </summary>
        CacheProvider<RuntimeAuthTokens> CreateRuntimeAuthTokensProvider()
        {
            // Refresh the access token when it has 2 minutes left to be less vulnerable to runtime timeouts.
            return new CacheProvider<RuntimeAuthTokens>(RefreshRuntimeAuthTokens) { IsCachedDataExpired = c => c?.AccessTokenExpiration < DateTime.Now.AddMinutes(2) };
        }
        /// <summary>
        /// Null when the host does not implement IAuthHost; AuthHttpClientHandler checks for that
        /// before reading tokens.
        /// </summary>
        public static IAuthService Current => (App.Host as IAuthHost)?.AuthService;
        public async Task<RuntimeAuthTokens> GetRuntimeAuthTokens()
        {
            return await RuntimeAuthTokensProvider.GetCacheAsync();
        }
        public async Task<bool> IsLoggedIn()
        {
            using (await _AsyncAuthLock.LockAsync())
            {
                // Reports only whether a refresh token is held in memory or storage; it does not
                // check that the provider still accepts it.
                return (await GetStoredRefreshToken()).IsNotEmpty();
            }
        }
        public async Task<RuntimeAuthTokens> RefreshRuntimeAuthTokens()
        {
            // Checked before the lock. The MinValue expiration makes the cache rule see this
            // result as expired, so the next read tries again.
            if (App.Host.IsOffline)
            {
                return new RuntimeAuthTokens(new DeviceIsOfflineException()) { AccessTokenExpiration = DateTime.MinValue };
            }
            using (await _AsyncAuthLock.LockAsync())
            {
                RuntimeAuthTokens newRuntimeAuthToken;
                try
                {
                    var refreshToken = await GetStoredRefreshToken();
                    // A missing token becomes an ordinary exception, so it ends in the returned
                    // error result rather than reaching the caller.
                    if (refreshToken.IsEmpty()) throw new Exception("Refresh token was not found");
                    var newAuthTokens = await RefreshAuthTokensFromAuth0(refreshToken);
                    newRuntimeAuthToken = new RuntimeAuthTokens(newAuthTokens);
                }
                catch (Exception ex)
                {
                    // Only a refresh token that Auth0 refused is dropped; a network or server
                    // failure keeps it for the next try.
                    if (ex is RefreshTokenInvalidException) await StoreRefreshToken(null);
                    // Failures are returned inside the tokens object, not thrown; callers test
                    // IsInvalid or the TryGet methods.
                    newRuntimeAuthToken = new RuntimeAuthTokens(ex);
                    App.LogError($"Unable to refresh runtime tokens. {ex}");
                }
                return newRuntimeAuthToken;
            }
        }
        public async Task<RuntimeAuthTokens> Login(IWebViewWrapper webViewWrapper = null)
        {
            RuntimeAuthTokens result;
            using (await _AsyncAuthLock.LockAsync())
            {
                // An offline return happens before SetCache below, so the cache keeps whatever it
                // held before.
                if (App.Host.IsOffline)
                {
                    return new RuntimeAuthTokens(new DeviceIsOfflineException()) { AccessTokenExpiration = DateTime.MinValue };
                }
                try
                {
                    // Lets the main-thread delegate hand its tokens or its exception back to this
                    // method.
                    var tcs = new TaskCompletionSource<AuthTokens>();
                    AuthTokens authTokens = null;
                    // Refresh the local token first because logging in can take a while, where the stored token could timeout,
                    // which would only prolong the login proccess
                    var refreshToken = await GetStoredRefreshToken();
                    // If the silent refresh succeeds, the web login is skipped and the completion
                    // source is already set. A refused refresh drops the stale token before the
                    // interactive login.
                    if (refreshToken.IsNotEmpty())
                    {
                        try
                        {
                            authTokens = await RefreshAuthTokensFromAuth0(refreshToken);
                            tcs.SetResult(authTokens);
                        }
                        catch (Exception ex)
                        {
                            if (ex is RefreshTokenInvalidException) await StoreRefreshToken(null);
                        }
                    }
                    if (authTokens == null)
                    {
                        // The interactive login runs on the UI thread, and its outcome arrives
                        // through the completion source.
                        await MainThread.InvokeOnMainThreadAsync(async () =>
                        {
                            try
                            {
                                authTokens = await LoginToAuth0(webViewWrapper);
                                tcs.SetResult(authTokens);
                            }
                            catch (Exception ex)
                            {
                                tcs.SetException(ex);
                            }
                        });
                    }
                    // Rethrows any exception set on the completion source, which the catch below
                    // turns into an error result.
                    var newAuthTokens = await tcs.Task;
                    // The newly issued refresh token replaces the stored one; an empty one removes
                    // the stored key instead.
                    await StoreRefreshToken(newAuthTokens.RefreshToken);
                    result = new RuntimeAuthTokens(newAuthTokens);
                }
                catch (Exception ex)
                {
                    result = new RuntimeAuthTokens(ex);
                    App.LogError($"Unable to login. {ex}");
                }
                // Success or failure, this becomes the cached value. A failure's default
                // expiration makes the next read refresh again.
                RuntimeAuthTokensProvider.SetCache(result);
                return result;
            }
        }
        public async Task Logout(IWebViewWrapper webViewWrapper = null)
        {
            using (await _AsyncAuthLock.LockAsync())
            {
                // Local tokens are cleared first, so the device is signed out even when the
                // provider call below fails.
                await LogoutLocally();
                try
                {
                    var tcs = new TaskCompletionSource<bool>();
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        try
                        {
                            var success = await LogoutFromAuth0(webViewWrapper);
                            tcs.SetResult(success);
                        }
                        catch (Exception ex)
                        {
                            tcs.SetException(ex);
                        }
                    });
                    var loggedOut = await tcs.Task;
                    // A false result becomes an exception, so it takes the same log-and-rethrow
                    // path as a thrown one.
                    if (!loggedOut)
                    {
                        throw new Exception("Unable to logout from Auth0");
                    }
                }
                catch (Exception ex)
                {
                    App.LogError($"Unable to logout. {ex}");
                    throw ex;
                }
            }
        }
        public async Task LogoutLocally()
        {
            RuntimeAuthTokensProvider.Clear();
            await StoreRefreshToken(null);
        }
        /// <summary>
        /// In-memory copy of the refresh token, so reads after the first skip secure storage.
        /// </summary>
        private string _RefreshToken { get; set; }
        protected async Task StoreRefreshToken(string refreshToken)
        {
            _RefreshToken = refreshToken;
            // Null or empty removes the stored key rather than writing an empty value.
            if (refreshToken.IsEmpty())
            {
                SecureStorage.Remove(AuthConstants.TokenKeys.RefreshTokenKey);
                return;
            }
            await SecureStorage.SetAsync(AuthConstants.TokenKeys.RefreshTokenKey, refreshToken);
        }
        protected async Task<string> GetStoredRefreshToken()
        {
            // An empty in-memory value falls through to storage, so after logout every read goes
            // back to secure storage.
            if (_RefreshToken.IsNotEmpty()) return _RefreshToken;
            return _RefreshToken = await SecureStorage.GetAsync(AuthConstants.TokenKeys.RefreshTokenKey);
        }

        protected abstract Task<AuthTokens> LoginToAuth0(IWebViewWrapper webViewWrapper = null);
        /// <summary>
        /// Callers drop the stored token only when this throws RefreshTokenInvalidException; any
        /// other exception keeps it for a later attempt.
        /// </summary>
        protected abstract Task<AuthTokens> RefreshAuthTokensFromAuth0(string refreshToken);
        /// <summary>
        /// Returning false makes Logout throw, after local sign-out has already been done.
        /// </summary>
        protected abstract Task<bool> LogoutFromAuth0(IWebViewWrapper webViewWrapper = null);
        public abstract UserInfo GetUserInfoFromToken(AuthTokens authTokens);
    }
}
