// Stand-in for Android's start of an app: the entry point an app's csproj pulls in (<Compile Include="../stubs/Android/Start/AndroidStart.cs" />); standard input and output are the page's side.
internal static class AndroidStart
{
	private static int Main() => Android.App.AndroidStandIn.Run(typeof(AndroidStart).Assembly, System.Console.In);
}
