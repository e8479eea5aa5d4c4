/*
 * HTTP handler built on IHandler, with Get, Post and a general Send that takes the method as a
 * string. Each takes an HttpRequestDataModel, returns JSON and can be cancelled. Send can
 * optionally bypass internal routes or use a supplied HttpClient.
 */
using MiteVel.Core.Models;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core.Handlers
{
    public interface IHttpHandler : IHandler
    {
        Task<JToken> Get(HttpRequestDataModel request, CancellationToken cancellationToken = default);
        Task<JToken> Post(HttpRequestDataModel request, CancellationToken cancellationToken = default);
        Task<JToken> Send(string method, HttpRequestDataModel request, bool bypassInternalRoutes = false, HttpClient customHttpClient = null, CancellationToken cancellationToken = default);
    }
}
