/*
 * Maps cancellation ids sent from JS to token sources kept in Sources. JsRequestHandler gets a
 * token per request id through GetOrCreateToken. A later "cancel" request reaches Respond, which
 * cancels the matching source. When the original request ends, TryDisposeToken removes and
 * disposes that source.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace MiteVel.Core.Handlers
{
	public class JsRequestCancellationHandler : IHandler
	{

		public JsRequestCancellationHandler()
		{
			Sources = new ConcurrentDictionary<string, CancellationTokenSource>();
		}

		public ConcurrentDictionary<string, CancellationTokenSource> Sources { get; }

		/// <summary>
		/// Respond handles every request itself and ignores methodName, so no method table is
		/// given.
		/// </summary>
		public Dictionary<string, MethodInfo> HandlerMethods => null;

		public Task<JToken> Respond(string methodName, JToken request, IJsRequestHandler jsRequestHandler, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The id to cancel is read from the "ct" field of the request payload.
			string cTId = request?.Value<string>("ct");

			if (cTId.IsEmpty()) throw new Exception($"Cancellation token id 'cTId' is undefined.");
			// Throws when the id is unknown, for example after its request has finished and the
			// source was disposed.
			if (!TryCancelToken(cTId)) throw new Exception($"No cancellation token found with the ID: '{cTId}'. The token might have already been consumed.");

			return Task.FromResult<JToken>(JToken.FromObject(true));
		}

		public CancellationToken GetOrCreateToken(string cancellationTokenId)
		{
			// An empty id gets a token that can never be cancelled, and nothing is stored.
			if (cancellationTokenId.IsEmpty()) return CancellationToken.None;

			// Callers that race for one id all get the source that the dictionary keeps.
			return Sources.GetOrAdd(cancellationTokenId, _ => new CancellationTokenSource()).Token;
		}

		public bool TryCancelToken(string cancellationTokenId)
		{
			if (cancellationTokenId.IsNotEmpty()
				&& Sources.TryGetValue(cancellationTokenId, out CancellationTokenSource source))
			{
				// A source is cancelled once; repeated cancels still report true.
				if (!source.IsCancellationRequested)
				{
					source.Cancel();
				}
				return true;
			}
			return false;
		}

		public bool TryDisposeToken(string cancellationTokenId)
		{
			// Removed before disposal so later lookups cannot find a disposed source.
			if (cancellationTokenId.IsNotEmpty()
				&& Sources.TryRemove(cancellationTokenId, out CancellationTokenSource source))
			{
				source.Dispose();
				return true;
			}
			return false;
		}
	}
}
