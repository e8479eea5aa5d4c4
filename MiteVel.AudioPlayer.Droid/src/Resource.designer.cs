#pragma warning disable 1591
// Hand-kept: the ids of the resources under Resources (no Xamarin build runs here).

namespace MiteVel.AudioPlayer.Droid
{
	public partial class Resource
	{
		public partial class Color
		{
			public const int accent_material_light = 2131100416;
		}

		public partial class Id
		{
			public const int audioImage = 2131231488;
			public const int audio_loading_progress = 2131231489;
			public const int main_audio_view = 2131231490;
		}

		public partial class Layout
		{
			public const int activity_audio_player = 2131428096;
		}

		public partial class Style
		{
			public const int AppTheme_AudioPlayer = 2131821312;
		}
	}
}
#pragma warning restore 1591
