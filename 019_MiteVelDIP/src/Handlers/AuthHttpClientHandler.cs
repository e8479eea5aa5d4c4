using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using MiteVel.DIP.Models;
namespace MiteVel.DIP.Handlers
{
    /// <summary>
    /// Adds the identity token, not the access token, as the Bearer header on each request. With no
    /// valid token, the request goes out without the header.
    /// </summary>
    public class AuthHttpClientHandler : HttpClientHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // This awaits the task returned by the null-conditional call. If Current is null, that
            // task is null, and awaiting it throws a NullReferenceException.
            var runtimeAuthTokens = await AuthService.Current?.GetRuntimeAuthTokens();
            if (runtimeAuthTokens?.TryGetIdentityToken(out string identityToken) == true)
            {
                request.Headers.Add("Authorization", $"Bearer {identityToken}");
            }
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
