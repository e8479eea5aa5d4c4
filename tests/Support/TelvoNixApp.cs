using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using MiteVel.Core.Droid.WebActivity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MiteVel.Tests.Support
{
	/// <summary>
	/// The TelvoNix app (006) started as the Android stand-in starts it, talking to the API stand-in of the
	/// tests; the page's side of its WebView and the Android log are kept.
	/// </summary>
	public sealed class TelvoNixApp : IDisposable
	{
		public readonly StringWriter Page = new StringWriter(), Log = new StringWriter();
		public readonly AndroidStandIn Android;
		int _Id;

		public TelvoNixApp()
		{
			// The API stand-in and the app's data folder.
			RuntimeHelpers.RunClassConstructor(typeof(TestApp).TypeHandle);
			Android = AndroidStandIn.Start(typeof(TelvoNix.Droid.MainApp).Assembly, Page, Log);
			MiteVel.Core.App.Config.RalnezoInstallerApiHost = TestApp.ApiHost + "/";
		}

		/// <summary>The web screen (MainActivity).</summary>
		public BaseWebActivity Screen => (BaseWebActivity)Android.Activity;

		public static string Text(StringWriter writer)
		{
			lock (writer) return writer.ToString();
		}

		/// <summary>Waits (up to 10 s) until the writer holds the text.</summary>
		public static void WaitFor(StringWriter writer, string text)
		{
			var until = DateTime.UtcNow.AddSeconds(10);
			while (!Text(writer).Contains(text) && DateTime.UtcNow < until)
				Thread.Sleep(20);
			Assert.Contains(text, Text(writer));
		}

		/// <summary>Sends one request line and returns the page's resolve, reject or cancelled of it.</summary>
		public async Task<PageCall> Send(string handler, string method, string scope, object data = null)
		{
			var request = new JObject { ["id"] = Interlocked.Increment(ref _Id), ["handler"] = handler, ["method"] = method, ["scope"] = scope };
			if (data != null) request["data"] = JToken.FromObject(data);
			return PageCall.Parse(await Android.Request(request.ToString(Formatting.None)));
		}

		public async Task<JToken> Resolve(string handler, string method, string scope, object data = null)
		{
			var answer = await Send(handler, method, scope, data);
			Assert.True(answer.Method == "resolve", answer.ToString());
			return answer.Value;
		}

		public async Task<JToken> Reject(string handler, string method, string scope, object data = null)
		{
			var answer = await Send(handler, method, scope, data);
			Assert.True(answer.Method == "reject", answer.ToString());
			return answer.Value;
		}

		public void Dispose() => Android.Stop();
	}
}
