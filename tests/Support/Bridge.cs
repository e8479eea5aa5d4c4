using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.App;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MiteVel.Tests.Support
{
	/// <summary>One script the app ran in the page: resolve, reject, cancelled or dispatch with its arguments.</summary>
	public class PageCall
	{
		public string Method;
		public JArray Args;
		public static PageCall Parse(string script)
		{
			var open = script.IndexOf('(');
			return new PageCall { Method = script.Substring(0, open), Args = JArray.Parse("[" + script.Substring(open + 1, script.Length - open - 2) + "]") };
		}
		/// <summary>The result of resolve or the error of reject.</summary>
		public JToken Value => Args.Count > 2 ? Args[2] : null;
		public override string ToString() => $"{Method}({string.Join(",", Args)})";
	}

	/// <summary>The page's side of an app's bridge: sends request lines, collects what the app runs in the page.</summary>
	public class Bridge
	{
		static int _NextId;
		readonly BlockingCollection<PageCall> _Calls = new BlockingCollection<PageCall>();
		readonly List<PageCall> _Seen = new List<PageCall>();

		/// <summary>Starts the app as the Android stand-in does and points it at the tests' API stand-in.</summary>
		public Bridge(Assembly appAssembly)
		{
			AppAssembly = appAssembly;
			Android = AndroidStandIn.Start(appAssembly, new PageWriter(this), Log);
			MiteVel.Core.App.Config.RalnezoInstallerApiHost = TestApp.ApiHost + "/";
		}

		public Assembly AppAssembly { get; }
		public AndroidStandIn Android { get; }
		/// <summary>The Android log of the app.</summary>
		public readonly StringWriter Log = new StringWriter();
		/// <summary>What the page was shown that is no script (the addresses loaded).</summary>
		public readonly List<string> Shown = new List<string>();

		public string LogText { get { lock (Log) return Log.ToString(); } }

		/// <summary>Waits (up to 10 s) until the Android log holds the text.</summary>
		public void WaitForLog(string text)
		{
			var until = DateTime.UtcNow.AddSeconds(10);
			while (!LogText.Contains(text) && DateTime.UtcNow < until) Thread.Sleep(20);
			Assert.Contains(text, LogText);
		}

		public void Stop() => Android.Stop();

		class PageWriter : StringWriter
		{
			readonly Bridge _Bridge;
			public PageWriter(Bridge bridge) => _Bridge = bridge;
			public override void WriteLine(string line)
			{
				if (System.Text.RegularExpressions.Regex.IsMatch(line, @"^\w+\(.*\)$")) _Bridge.Take(line);
				else lock (_Bridge.Shown) _Bridge.Shown.Add(line);
			}
		}

		void Take(string script) => _Calls.Add(PageCall.Parse(script));

		/// <summary>Writes one raw request line to the app.</summary>
		public Task SendLine(string line) => Task.Run(() => Android.Send(line));

		/// <summary>Sends a request and waits for the app's resolve, reject or cancelled of it.</summary>
		public async Task<PageCall> Send(string handler, string method, string scope, object data = null, string ct = null, bool awaitAnswer = true)
		{
			var id = Interlocked.Increment(ref _NextId);
			var request = new JObject { ["id"] = id, ["handler"] = handler, ["method"] = method, ["scope"] = scope };
			if (data != null) request["data"] = JToken.FromObject(data);
			if (ct != null) request["ct"] = ct;
			var sent = SendLine(request.ToString(Formatting.None));
			if (!awaitAnswer) return null;
			var answer = await Task.Run(() => Next(x => x.Method != "dispatch" && x.Args.Count > 1 && x.Args[1].Type == JTokenType.Integer && (int)x.Args[1] == id));
			await sent;
			return answer;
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

		/// <summary>Waits (up to 20 s) for the first script the app runs that matches.</summary>
		public PageCall Next(Func<PageCall, bool> match, int seconds = 20)
		{
			// Another waiter may have set aside the script this one waits for, so the scripts set
			// aside are looked through again after each short wait.
			var until = DateTime.UtcNow.AddSeconds(seconds);
			do
			{
				lock (_Seen)
				{
					var seen = _Seen.Find(x => match(x));
					if (seen != null) { _Seen.Remove(seen); return seen; }
				}
				while (_Calls.TryTake(out var call, 50))
				{
					if (match(call)) return call;
					lock (_Seen) _Seen.Add(call);
				}
			}
			while (DateTime.UtcNow < until);
			throw new TimeoutException("the app ran no matching script in the page");
		}

		/// <summary>Waits for the next dispatch of the event.</summary>
		public PageCall Event(string eventName, int seconds = 20) => Next(x => x.Method == "dispatch" && (string)x.Args[0] == eventName, seconds);
	}
}
