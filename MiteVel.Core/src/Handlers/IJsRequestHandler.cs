/*
 * Bridge to a web view's JavaScript. Requests, identified by a scope and a numeric id, can be
 * resolved, rejected or cancelled, optionally with a typed payload. Named events can be
 * dispatched, script can run as a method call with arguments or as raw text, and Respond takes an
 * incoming request string.
 */
using System.Threading.Tasks;

namespace MiteVel.Core.Handlers
{
    public interface IJsRequestHandler
    {
        IWebViewWrapper WebViewWrapper { get; set; }
        void CancelledJsRequest(string scope, int requestId);
        void DispatchJsMessage(string eventName);
        void DispatchJsMessage<T>(string eventName, T data = default);
        void RejectJsRequest(string scope, int requestId);
        void RejectJsRequest<T>(string scope, int requestId, T error = default);
        void ResolveJsRequest(string scope, int requestId);
        void ResolveJsRequest<T>(string scope, int requestId, T data = default);
        void ExecuteJs(string method, params object[] args);
        void ExecuteRawJs(string js);
        Task Respond(string request);
    }
}
