using System.Reflection;

namespace MiteVel.Tests.Support
{
	/// <summary>The TelvoNix app (006), started as the Android stand-in starts it, through TestApp (as TestApp.Troubleshooter() does for 022).</summary>
	public static class TelvoNixApp
	{
		public static Bridge Start() => (Bridge)typeof(TestApp).GetMethod("StartApp", BindingFlags.NonPublic | BindingFlags.Static)
			.Invoke(null, new object[] { typeof(global::TelvoNix.Droid.MainApp).Assembly });
	}
}
