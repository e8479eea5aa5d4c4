/*
 * The auth operations reached through AuthService.Current or IAuthHost. AuthService implements
 * them: GetRuntimeAuthTokens serves cached tokens, while Login, Logout and
 * RefreshRuntimeAuthTokens change them.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using MiteVel.Core.Handlers;
using MiteVel.DIP.Models;

namespace MiteVel.DIP
{
    public interface IAuthService
    {
        Task<RuntimeAuthTokens> Login(IWebViewWrapper webViewWrapper = null);
        Task<bool> IsLoggedIn();
        Task<RuntimeAuthTokens> RefreshRuntimeAuthTokens();
        Task Logout(IWebViewWrapper webViewWrapper = null);
        Task LogoutLocally();
        Task<RuntimeAuthTokens> GetRuntimeAuthTokens();
        UserInfo GetUserInfoFromToken(AuthTokens authTokens);
    }
}
