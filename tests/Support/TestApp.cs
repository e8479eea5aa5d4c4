using System;
using System.IO;
using System.Reflection;
using Android.App;
using Xunit;

namespace MiteVel.Tests.Support
{
	/// <summary>Tests that start an app share App's static state, so they run one at a time.</summary>
	[CollectionDefinition("App", DisableParallelization = true)]
	public class AppCollection { }

	public static class TestApp
	{
		/// <summary>The API stand-in, on a free port of this machine.</summary>
		public static readonly string ApiHost = FreeLocalUrl();
		public static readonly string DataRoot = Path.Combine(Path.GetTempPath(), "mitevel-tests-" + Environment.ProcessId);
		static Bridge _Bridge;

		static TestApp()
		{
			// App.GetFileRoot and the Essentials stand-in keep the app's files under the home folder.
			if (Directory.Exists(DataRoot)) Directory.Delete(DataRoot, true);
			Directory.CreateDirectory(Path.Combine(DataRoot, "Documents"));
			Environment.SetEnvironmentVariable("HOME", DataRoot);
			ApiServer.Server.Start(ApiHost);
		}

		static string FreeLocalUrl()
		{
			var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return $"http://127.0.0.1:{port}";
		}

		/// <summary>The TelvoNix app (TelvoNix.Droid) with every module, started as the Android stand-in starts it.</summary>
		public static Bridge TelvoNix() => StartApp(typeof(global::TelvoNix.Droid.MainApp).Assembly);

		/// <summary>The Troubleshooter app (Troubleshooter.Droid), started as the Android stand-in starts it.</summary>
		public static Bridge Troubleshooter() => StartApp(typeof(global::Troubleshooter.Droid.MainApp).Assembly);

		/// <summary>Starts the app as the Android stand-in does, unless it is the one running.</summary>
		static Bridge StartApp(Assembly appAssembly)
		{
			if (_Bridge?.AppAssembly == appAssembly && AndroidStandIn.Current == _Bridge.Android) return _Bridge;
			_Bridge?.Stop();
			return _Bridge = new Bridge(appAssembly);
		}
	}
}
