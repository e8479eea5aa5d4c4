// Stand-in for Mono.Android's Android.Telephony: a phone with no calls, whose call-state listeners are told it is idle.
using Android.OS;
using Android.Runtime;

namespace Android.Telephony
{
	public enum CallState
	{
		Idle = 0,
		Ringing = 1,
		Offhook = 2
	}

	[System.Flags]
	public enum PhoneStateListenerFlags
	{
		None = 0,
		CallState = 32
	}

	public class PhoneStateListener : Java.Lang.Object
	{
		public virtual void OnCallStateChanged([GeneratedEnum] CallState state, string phoneNumber) { }
	}

	public class TelephonyManager : Java.Lang.Object
	{
		/// <summary>With CallState the listener is told the current state (idle) at once, as Android does; None stops it.</summary>
		public void Listen(PhoneStateListener listener, PhoneStateListenerFlags events)
		{
			if (events.HasFlag(PhoneStateListenerFlags.CallState))
				Looper.MainLooper.Post(() => listener.OnCallStateChanged(CallState.Idle, ""));
		}
	}
}
