/*
 * Reads JSON embedded as manifest resources. A resource is found by a path-like name whose slashes
 * become dots, matched case-insensitively against the end of each manifest name, then streamed
 * through Json.NET into the requested type. The UI and locale helpers only supply fixed resource
 * names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MiteVel.Core
{
	public static class AssemblyExtension
	{
		public static JObject GetUIResources(this Assembly assembly)
		{
			return assembly.GetEmbeddedJson(Constants.ResourceNames.UI);
		}
		public static JObject GetLocaleResources(this Assembly assembly)
		{
			return assembly.GetEmbeddedJson(Constants.ResourceNames.Locale);
		}
		public static JObject GetEmbeddedJson(this Assembly assembly, string resourceName)
		{
			return assembly.GetEmbeddedJson<JObject>(resourceName);
		}
		public static Stream GetEmbeddedResource(this Assembly assembly, string resourceName)
		{
			if (resourceName.IsEmpty()) throw new ArgumentException("Must not be empty.", nameof(resourceName));
			var availableNames = assembly.GetManifestResourceNames();
			resourceName = resourceName.Replace("/", ".");
			// The first suffix match wins, so "resources.ui.json" finds a manifest name that
			// carries any namespace prefix before it.
			var name = availableNames.FirstOrDefault(x => x.EndsWith(resourceName, StringComparison.InvariantCultureIgnoreCase));
			if (name.IsEmpty()) throw new Exception($"No embedded resource found with the name: '{resourceName}' in assembly: {assembly.FullName}");
			return assembly.GetManifestResourceStream(name);
		}
		public static T GetEmbeddedJson<T>(this Assembly assembly, string resourceName)
		{
			using (var stream = GetEmbeddedResource(assembly, resourceName))
			using (var reader = new StreamReader(stream))
			using (var jsonReader = new JsonTextReader(reader))
				return new JsonSerializer().Deserialize<T>(jsonReader);
		}
	}
}
