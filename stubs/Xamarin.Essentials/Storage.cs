// Stand-in for Xamarin.Essentials' Preferences and SecureStorage: values are kept for real in
// JSON files under the app's data folder (the folder the core's App.GetFileRoot uses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	static class FileStore
	{
		static readonly object _Lock = new object();

		/// <summary>
		/// Each store name maps to a hidden JSON file in the documents folder, whereas Essentials
		/// keeps preferences in Android SharedPreferences.
		/// </summary>
		static string PathFor(string name) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), $".{name}.json");

		public static Dictionary<string, string> Read(string name)
		{
			var path = PathFor(name);
			return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
		}

		public static void Change(string name, Action<Dictionary<string, string>> change)
		{
			lock (_Lock)
			{
				var values = Read(name);
				change(values);
				File.WriteAllText(PathFor(name), JsonSerializer.Serialize(values));
			}
		}
	}

	public static class Preferences
	{
		static string Name(string sharedName) => "preferences" + (string.IsNullOrEmpty(sharedName) ? "" : "." + sharedName);

		static T Get<T>(string key, T defaultValue, string sharedName)
		{
			lock (typeof(Preferences))
				return FileStore.Read(Name(sharedName)).TryGetValue(key, out var value) && value != null
					? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture)
					: defaultValue;
		}

		static void Set<T>(string key, T value, string sharedName)
			=> FileStore.Change(Name(sharedName), x => x[key] = Convert.ToString(value, CultureInfo.InvariantCulture));

		public static string Get(string key, string defaultValue, string sharedName = null) => Get<string>(key, defaultValue, sharedName);
		public static int Get(string key, int defaultValue, string sharedName = null) => Get<int>(key, defaultValue, sharedName);
		public static bool Get(string key, bool defaultValue, string sharedName = null) => Get<bool>(key, defaultValue, sharedName);
		public static double Get(string key, double defaultValue, string sharedName = null) => Get<double>(key, defaultValue, sharedName);
		public static void Set(string key, string value, string sharedName = null) => Set<string>(key, value, sharedName);
		public static void Set(string key, int value, string sharedName = null) => Set<int>(key, value, sharedName);
		public static void Set(string key, bool value, string sharedName = null) => Set<bool>(key, value, sharedName);
		public static void Set(string key, double value, string sharedName = null) => Set<double>(key, value, sharedName);
		public static void Remove(string key, string sharedName = null) => FileStore.Change(Name(sharedName), x => x.Remove(key));
	}

	public static class SecureStorage
	{
		const string Name = "securestorage";

		public static Task<string> GetAsync(string key)
			=> Task.FromResult(FileStore.Read(Name).TryGetValue(key, out var value) ? value : null);

		public static Task SetAsync(string key, string value)
		{
			FileStore.Change(Name, x => x[key] = value);
			return Task.CompletedTask;
		}

		public static bool Remove(string key)
		{
			var removed = false;
			FileStore.Change(Name, x => removed = x.Remove(key));
			return removed;
		}
	}
}
