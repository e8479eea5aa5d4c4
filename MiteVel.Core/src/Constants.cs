/*
 * Groups fixed keys used across the app: the default handler scope, the store key for the saved
 * culture, handler names, embedded resource names and the fallback culture.
 */
namespace MiteVel.Core
{
	public class Constants
	{
		public const string SCOPE = "global";
		public class StoreKeys
		{
			public const string Culture = "$culture";
		}
		public class Handlers
		{
			public const string Navigation = "navigation";
			public const string HTTP = "http";
			public const string STORE = "store";
			public const string CONSOLE = "console";
			public const string Firebase = "analytics";
			public const string RecentActivities = "recentActivities";
			public const string Hardware = "hardware";
		}
		public class ResourceNames
		{
			public const string Locale = "resources.locale.zip";
			public const string UI = "resources.ui.json";
		}
		public class Defaults
		{
			/// <summary>
			/// Used by App when no available, allowed UI culture matches.
			/// </summary>
			public const string Culture = "en";
		}
	}
}
