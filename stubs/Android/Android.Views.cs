// Stand-in for Mono.Android's Android.Views and Android.Graphics: View with the properties the app sets; nothing is drawn.
using Android.Content;

namespace Android.Views
{
	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2
	}

	public enum OverScrollMode
	{
		Always = 0,
		IfContentScrolls = 1,
		Never = 2
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	public partial class View : Java.Lang.Object
	{
		public View(Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public virtual ViewStates Visibility { get; set; }
		public virtual OverScrollMode OverScrollMode { get; set; }
		public LayerType LayerType { get; private set; }
		public bool ScrollContainer { get; private set; }

		/// <summary>
		/// The paint is ignored here, whereas Android uses it when compositing the layer.
		/// </summary>
		public virtual void SetLayerType(LayerType layerType, Android.Graphics.Paint paint) => LayerType = layerType;

		public virtual void SetScrollContainer(bool isScrollContainer) => ScrollContainer = isScrollContainer;
	}
}

namespace Android.Graphics
{
	public class Paint : Java.Lang.Object { }

	public class Bitmap : Java.Lang.Object { }
}
