#pragma warning disable 1591
// Hand-kept: the ids of the resources under Resources (no Xamarin build runs here).

namespace TelvoNix.Droid
{
	public partial class Resource
	{
		public partial class Color
		{
			public const int colorPrimary = 2131099720;
		}

		public partial class Drawable
		{
			public const int cooling_unit = 2131165320;
		}

		public partial class Mipmap
		{
			public const int ic_launcher = 2131558420;
		}

		public partial class String
		{
			public const int app_name = 2131755280;
			public const int AUTH0_CLIENT_DOMAIN = 2131755281;
			public const int AUTH0_CLIENT_ID = 2131755282;
			public const int DCSINSTALLER_API_SCOPE_URI = 2131755283;
			public const int DIP_PROFILE_SPA_DOMAIN = 2131755284;
			public const int DRAVAVEX_DEBUGGING_DEV_TOKEN = 2131755285;
			public const int WEB_API_BASE_URL = 2131755286;
			public const int WEB_APP_BASE_URL = 2131755287;
		}
	}
}
#pragma warning restore 1591
