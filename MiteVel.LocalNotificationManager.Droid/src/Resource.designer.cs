#pragma warning disable 1591
// Hand-kept: the ids of the resources under Resources/values (no Xamarin build runs here).

namespace MiteVel.LocalNotificationManager.Droid
{
	public partial class Resource
	{
		public partial class Color
		{
			public const int accent_material_light = 2131099700;
		}
	}
}
#pragma warning restore 1591
