using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MiteVel.Core;
using MiteVel.Core.Services;
using MiteVel.Core.Services.SharedHardware;
using MiteVel.Core.Handlers;
using MiteVel.DIP;
using MiteVel.DIP.Models;

namespace MiteVel.Tests.Support
{
	/// <summary>The test's own IHost, used until an app's start registers its Android host.</summary>
	public class TestHost : Host, IHost, IAuthHost
	{
		public static readonly List<string> Log = new List<string>();
		static void Say(string line) { lock (Log) Log.Add(line); }

		public IFirebaseService FirebaseService { get; } = new Firebase();
		public IDravavexService DravavexService { get; } = new Dravavex();
		public IHardwareService Hardware { get; } = new HardwareService();
		public IBackgroundService BackgroundService { get; } = new Background();
		public IAuthService AuthService { get; } = new SignedOut();

		class Firebase : IFirebaseService
		{
			public void LogEvent(string eventId) => Say($"event {eventId}");
			public void LogEvent(string eventId, string paramName, string value) => Say($"event {eventId} {paramName}={value}");
			public void LogEvent(string eventId, IDictionary<string, string> parameters) => Say($"event {eventId} {string.Join(",", parameters)}");
			public void SetUserProperty(string name, string value) => Say($"property {name}={value}");
			public Task<string> GetTokenAsync() => Task.FromResult("test-token");
		}

		class Dravavex : IDravavexService
		{
			public event EventHandler OnWillInvoke;
			public event EventHandler OnDidDismiss;
			public void Invoke() { OnWillInvoke?.Invoke(this, EventArgs.Empty); OnDidDismiss?.Invoke(this, EventArgs.Empty); }
			public void LogInfo(string info) => Say($"info {info}");
			public void LogError(string info) => Say($"error {info}");
		}

		class Background : IBackgroundService
		{
			public Task RunAsync(Func<CancellationToken, Task> action, Func<Task> onEnded = null, Func<Task> onExpiring = null, Action<Exception> onError = null, string taskName = null)
				=> Task.Run(async () =>
				{
					try { await action(CancellationToken.None); }
					catch (Exception ex) { onError?.Invoke(ex); }
					if (onEnded != null) await onEnded();
				});
		}

		/// <summary>Sign-in with no provider behind it: no one is signed in, so the authorized client sends no token.</summary>
		class SignedOut : AuthService
		{
			public SignedOut() : base(null) { }
			protected override Task<AuthTokens> LoginToAuth0(IWebViewWrapper webViewWrapper = null) => throw new NotSupportedException();
			protected override Task<AuthTokens> RefreshAuthTokensFromAuth0(string refreshToken) => throw new NotSupportedException();
			protected override Task<bool> LogoutFromAuth0(IWebViewWrapper webViewWrapper = null) => throw new NotSupportedException();
			public override UserInfo GetUserInfoFromToken(AuthTokens authTokens) => null;
		}
	}
}
