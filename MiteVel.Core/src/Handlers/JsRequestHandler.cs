/*
 * Parses JSON requests from the web view, routes each to a handler by name and scope, and answers
 * by running resolve, reject or cancelled in JS with the scope and id. Each request gets a
 * cancellation token keyed by its "ct" id, which is disposed when the request ends. A request that
 * cannot be parsed or has no id is reported through a "native.handler.error" dispatch.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiteVel.Core.Handlers
{
	public class JsRequestHandler : IJsRequestHandler
	{
		public static bool OutputJsRequestResponse = false;

		public JsRequestCancellationHandler CancellationHandler { get; }

		public JsRequestHandler(IWebViewWrapper webViewWrapper)
		{
			WebViewWrapper = webViewWrapper;
			CancellationHandler = new JsRequestCancellationHandler();
		}

		public IWebViewWrapper WebViewWrapper { set; get; }

		public async Task Respond(string request)
		{
			try
			{
				var reqObj = JObject.Parse(request);
				int id = reqObj.Value<int>("id");
				// An id of 0 counts as missing; with no id there is nothing to reply to, so the
				// outer catch reports it.
				if (id == 0) throw new Exception("missing required arguments 'id'");

				// Names are trimmed and lowercased so routing ignores case; the lowercased scope
				// is also what the reply carries.
				string handlerName = reqObj.Value<string>("handler")?.Trim().ToLower();
				string methodName = reqObj.Value<string>("method")?.Trim().ToLower();
				string scope = reqObj.Value<string>("scope")?.Trim().ToLower();
				JToken data = reqObj["data"];
				string cTId = reqObj.Value<string>("ct");

				try
				{
					var handler = GetHandler(handlerName, scope);

					// The token is tied to the "ct" id, so a separate "cancel" request can stop
					// this one.
					JToken responseData = await handler.Respond(
						methodName,
						data,
						jsRequestHandler: this,
						cancellationToken: CancellationHandler.GetOrCreateToken(cTId)
						);

					ResolveJsRequest(scope, id, responseData);
				}
				catch (HandlerException ex)
				{
					// A HandlerException sends its HandlerError object, while other exceptions
					// send only their message.
					RejectJsRequest(scope, id, ex.HandlerError);

					App.LogError($"JS Handler HandlerException: {handlerName} {methodName} {scope} {data} {ex}");
				}
				catch (OperationCanceledException)
				{
					// Cancellation is neither resolved nor rejected; JS gets a cancelled call
					// instead.
					CancelledJsRequest(scope, id);
				}
				catch (Exception ex)
				{
					RejectJsRequest(scope, id, ex.Message);

					App.LogError($"JS Handler Exception: {handlerName} {methodName} {scope} {data} {ex}");
				}
				finally
				{
					// The source is dropped whatever the outcome, so a later cancel for this id
					// throws "No cancellation token found".
					CancellationHandler.TryDisposeToken(cTId);
				}
			}
			catch (Exception ex)
			{
				// Parse or id failures cannot be tied to a request, so a general event is
				// dispatched.
				DispatchJsMessage("native.handler.error", ex.Message);

				App.LogError($"JS Handler Failure: {ex}");
			}
		}

		public void DispatchJsMessage(string eventName)
		{
			DispatchJsMessage<string>(eventName, null);
		}

		public void DispatchJsMessage<T>(string eventName, T data = default(T))
		{
			ExecuteJs("dispatch", eventName, data);
		}

		public void ResolveJsRequest(string scope, int requestId)
		{
			ResolveJsRequest<string>(scope, requestId, null);
		}

		public void ResolveJsRequest<T>(string scope, int requestId, T data = default(T))
		{
			ExecuteJs("resolve", scope, requestId, data);
		}

		public void RejectJsRequest(string scope, int requestId)
		{
			RejectJsRequest<string>(scope, requestId, null);
		}

		public void RejectJsRequest<T>(string scope, int requestId, T error = default(T))
		{
			ExecuteJs("reject", scope, requestId, error);
		}

		public void CancelledJsRequest(string scope, int requestId)
		{
			ExecuteJs("cancelled", scope, requestId);
		}

		/// <summary>
		/// Each argument is JSON-serialised, e.g. ("resolve", "app", 5, true) becomes
		/// resolve("app",5,true), and null data becomes null.
		/// </summary>
		public void ExecuteJs(string method, params object[] args)
		{
			string script = (args == null || args.Length == 0)
				? method + "()"
				: method + "(" + string.Join(",", args.Select(x => JsonConvert.SerializeObject(x))) + ")";
			ExecuteRawJs(script);
		}

		public void ExecuteRawJs(string js)
		{
			WebViewWrapper.ExecuteJs(js);
		}

		private IHandler GetHandler(string handlerName, string scope)
		{
			if (handlerName.IsEmpty()) throw new ArgumentException($"'{nameof(handlerName)}' cannot be null or whitespace", nameof(handlerName));

			// "ui" and "activity" go to the web view wrapper and "cancel" to the cancellation
			// handler, and none of them needs a scope. Any other name needs a scope and is looked
			// up in the app registry.
			switch (handlerName)
			{
				case "ui":
				case "activity":
					return WebViewWrapper;
				case "cancel":
					return CancellationHandler;
				default:
					{
						if (string.IsNullOrWhiteSpace(scope)) throw new ArgumentException($"'{nameof(scope)}' cannot be null or whitespace", nameof(scope));
						break;
					}

			}

			return App.GetRegisteredHandler(handlerName, scope);
		}
	}
}
