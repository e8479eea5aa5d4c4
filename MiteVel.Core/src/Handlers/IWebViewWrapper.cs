/*
 * Web view handler that exposes UI status, its URL and its JS request handler, and runs script.
 */
using MiteVel.Core.Helpers;
using MiteVel.Core.Models;

namespace MiteVel.Core.Handlers
{
    public interface IWebViewWrapper : IHandler
    {
        WebViewUIStatusModel UIStatus { get; }
        void ExecuteJs(string script);
        IJsRequestHandler JsRequestHandler { get; }
        string WebViewUrl { get; }
    }
}
