/*
 * Gives a new HttpClient whose requests pass through AuthHttpClientHandler to gain a bearer token.
 */
using System.Net.Http;
using MiteVel.DIP.Handlers;

namespace MiteVel.DIP.Factories
{
    public class AuthorizedHttpClientFactory
    {
        public static HttpClient GetHttpClient()
        {
            return new HttpClient(new AuthHttpClientHandler());
        }
    }
}
