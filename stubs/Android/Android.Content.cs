// Stand-in for Mono.Android's Android.Content (Context, Intent, ContentResolver), Android.Content.Res (Resources) and Android.Content.PM: resources are read from the app's own resource files through its Resource ids.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		public const string LocationService = "location";
		public const string PowerService = "power";

		protected Context() { }

		protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual Res.Resources Resources => AndroidStandIn.Current.Resources;

		public virtual ContentResolver ContentResolver => AndroidStandIn.Current.ContentResolver;

		public string GetString(int resId) => Resources.GetString(resId);

		public virtual Java.Lang.Object GetSystemService(string name) => AndroidStandIn.Current.GetSystemService(name);

		public virtual void StartActivity(Intent intent) => StartActivity(intent, null);

		public virtual void StartActivity(Intent intent, Bundle options)
		{
			Android.Util.Log.Info("ActivityTaskManager", $"START {intent}");
			AndroidStandIn.Current.StartActivity(intent);
		}
	}

	public class ContextWrapper : Context
	{
		public ContextWrapper() { }

		protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Intent : Java.Lang.Object
	{
	}

	/// <summary>The system settings the app reads, by name.</summary>
	public class ContentResolver : Java.Lang.Object
	{
		internal Dictionary<string, string> Settings { get; } = new Dictionary<string, string> { { "location_mode", "3" } };
	}
}

namespace Android.Content.Res
{
	/// <summary>
	/// Maps the ids of each Resource class (the hand-kept Resource.designer.cs) of the app and the
	/// assemblies it references to their names, and the names to the values of the resource files
	/// (Resources/values/*.xml) embedded in those assemblies.
	/// </summary>
	public partial class Resources : Java.Lang.Object
	{
		private readonly Dictionary<int, string> _Names = new Dictionary<int, string>();
		private readonly Dictionary<string, string> _Values = new Dictionary<string, string>();

		public Resources(Assembly appAssembly)
		{
			var assemblies = new[] { appAssembly }.Concat(appAssembly.GetReferencedAssemblies().Select(Assembly.Load));
			foreach (var assembly in assemblies)
			{
				foreach (var kind in assembly.GetTypes().Where(x => x.Name == "Resource" && x.DeclaringType == null).SelectMany(x => x.GetNestedTypes()))
					foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(x => x.FieldType == typeof(int)))
						_Names.TryAdd((int)field.GetValue(null), Kind(kind.Name) + "/" + field.Name);

				foreach (var name in assembly.GetManifestResourceNames().Where(x => x.EndsWith(".xml")))
				{
					var root = XDocument.Load(assembly.GetManifestResourceStream(name)).Root;
					if (root.Name != "resources") continue;
					foreach (var element in root.Elements())
						_Values.TryAdd(element.Name.LocalName + "/" + element.Attribute("name")?.Value.Replace('.', '_'), element.Value.Trim());
				}
			}
		}

		private static string Kind(string designerClass) => designerClass switch
		{
			"Boolean" => "bool",
			"Dimension" => "dimen",
			_ => designerClass.ToLowerInvariant()
		};

		private string Value(int id)
		{
			if (_Names.TryGetValue(id, out var name) && _Values.TryGetValue(name, out var value))
				return value;
			throw new NotFoundException($"Resource ID #0x{id:x}");
		}

		/// <summary>
		/// This stub unescapes only \'; Android also resolves escapes such as \n and \" and
		/// collapses whitespace.
		/// </summary>
		public string GetString(int id) => Value(id).Replace("\\'", "'");

		public bool GetBoolean(int id) => bool.Parse(Value(id));

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message) { }
		}
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Portrait = 1,
		FullSensor = 10
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024
	}
}
