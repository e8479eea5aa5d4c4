/*
 * Adds a bearer Authorization header carrying the current identity token to each outgoing request,
 * then sends the request on.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using MiteVel.DIP.Models;
namespace MiteVel.DIP.Handlers
{
    public class AuthHttpClientHandler : HttpClientHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // With no current auth service there are no tokens to read.
            var runtimeAuthTokens = AuthService.Current == null ? null : await AuthService.Current.GetRuntimeAuthTokens();
            // The identity token is sent, not the access token; with no valid one, the request
            // goes out without the header rather than failing.
            if (runtimeAuthTokens?.TryGetIdentityToken(out string identityToken) == true)
            {
                request.Headers.Add("Authorization", $"Bearer {identityToken}");
            }
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
