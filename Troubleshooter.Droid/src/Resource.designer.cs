#pragma warning disable 1591
// Hand-kept: the ids of the resources under Resources/values (no Xamarin build runs here).

namespace Troubleshooter.Droid
{
	public partial class Resource
	{
		public partial class Boolean
		{
			public const int isTablet = 2131034112;
		}

		public partial class String
		{
			public const int app_name = 2131755268;
			public const int RalnezoInstallerApiHost = 2131755269;
			public const int RalnezoInstallerDravavexToken = 2131755270;
			public const int RalnezoInstallerWebAppBaseUrl = 2131755271;
		}

		public partial class Style
		{
			public const int AppTheme_Splash = 2131820544;
		}
	}
}
#pragma warning restore 1591
