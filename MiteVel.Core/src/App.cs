/*
 * Holds process-wide application state in static members. Initialize stores the configuration,
 * sets Json.NET defaults, and builds an Autofac container holding the host type and every IHandler
 * type marked with HandlerAttribute. It then announces the starting culture. Handlers are later
 * resolved by a lowercased "name.scope" key that must also appear in RegisteredHandlers. The
 * current culture is read lazily from the global store handler and the default culture from the
 * embedded UI cache, each behind its own lock, and setting the culture notifies the host and
 * OnCultureSet subscribers. Initialize has to run before any member that uses Container or Config.
 */
using Autofac;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace MiteVel.Core
{
	public class App
	{
		/// <summary>
		/// Cached once a nonblank value is read or assigned; while it is blank, the getter goes
		/// back to the store.
		/// </summary>
		private static string _CurrentCulture;
		private static string _DefaultCultureIso;

		public static Assembly Assembly => typeof(App).Assembly;
		public static IHost Host => Container.Resolve<IHost>();
		public static AppConfig Config { get; private set; }
		public static string GetFileRoot() => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		/// <summary>
		/// Example: scope "user" and file "a.json" give "user_a.json" inside the documents folder.
		/// </summary>
		public static string GetFilePath(string ioScope, string fileName) => Path.Combine(GetFileRoot(), $"{ioScope}_{fileName}");
		/// <summary>
		/// Splitting on invalid file-name characters and joining with "_" turns each such character
		/// into an underscore, so the result can serve as a file-name prefix.
		/// </summary>
		public static string GetIOScope(string scope) => string.Join("_", scope.Split(Path.GetInvalidFileNameChars()));
		public static IContainer Container { get; private set; }
		/// <summary>
		/// Maps a lowercased handler name to the lowercased scopes registered for it; keys compare
		/// case-insensitively.
		/// </summary>
		public static Dictionary<string, List<string>> RegisteredHandlers { get; private set; }
		/// <summary>
		/// Flattens the scopes of every name and removes duplicates; it is empty before Initialize.
		/// </summary>
		public static List<string> RegisteredHandlerScopes => RegisteredHandlers?.SelectMany(x => x.Value).Distinct().ToList() ?? new List<string>();

		private static void SetJsonSerializerDefaults()
		{
			// The same settings instance backs every default serializer, so all JsonConvert calls
			// format numbers and dates with the en-US culture.
			var defaultJsonSettings = new JsonSerializerSettings();
			defaultJsonSettings.Culture = CultureInfo.GetCultureInfo("en-US");
			JsonConvert.DefaultSettings = () => defaultJsonSettings;
		}

		public static void Initialize<THost>(Action<ContainerBuilder> dependencyInjector = null, params Assembly[] handlerAssemblies) where THost : IHost
		{
			Initialize<THost>(null, dependencyInjector, handlerAssemblies);
		}
		public static void Initialize<THost>(AppConfig configs, Action<ContainerBuilder> dependencyInjector = null, params Assembly[] handlerAssemblies) where THost : IHost
		{
			Config = configs ?? new AppConfig();
			SetJsonSerializerDefaults();
			// Enums are written as camelCase strings, and the true flag still accepts integer
			// values when reading.
			CamelCaseJsonSerializer.Converters.Add(new StringEnumConverter(new CamelCaseNamingStrategy(), true));
			var builder = new ContainerBuilder();
			builder.RegisterType<THost>().As<IHost>().SingleInstance();
			// Handlers are registered before the caller's injector runs, so the injector can add
			// or replace registrations.
			InitializeHandlers(builder, handlerAssemblies);
			dependencyInjector?.Invoke(builder);
			Container = builder.Build();
			// Must follow Build, because resolving the current culture needs the global store
			// handler from the container.
			CultureIsSet(CurrentOrDefaultCulture);
		}
		private static void InitializeHandlers(ContainerBuilder builder, params Assembly[] handlerAssemblies)
		{
			RegisteredHandlers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
			var attributeType = typeof(HandlerAttribute);
			// The core assembly is always scanned, and any extra assemblies are added to it.
			var assemblies = new List<Assembly> { typeof(App).Assembly };
			if (handlerAssemblies?.Length > 0)
				assemblies.AddRange(handlerAssemblies);
			// Keeps only exported IHandler types whose own (non-inherited) HandlerAttribute sets
			// both Name and Scope. Types are grouped by name so each name gets one scope list, and
			// each type becomes a singleton under the key "name.scope", for example
			// "store.global".
			foreach (var handler in assemblies
				.SelectMany(x => x.GetExportedTypes()).Where(x => x.IsAssignableTo<IHandler>())
				.Select(x => new { Type = x, Describer = x.GetCustomAttribute(attributeType, false) as HandlerAttribute })
				.Where(x => x.Describer?.Name != null && x.Describer?.Scope != null)
				.Select(x => new
				{
					x.Type,
					Name = x.Describer.Name.ToLower().Trim(),
					Scope = x.Describer.Scope.ToLower().Trim()
				}).ToList().GroupBy(x => x.Name))
			{
				RegisteredHandlers[handler.Key] = new List<string>();
				foreach (var h in handler)
				{
					RegisteredHandlers[handler.Key].Add(h.Scope);
					builder.RegisterType(h.Type).Keyed<IHandler>($"{h.Name}.{h.Scope}").SingleInstance();
				}
			}
		}

		/// <summary>
		/// Writes to the debug sink first, then forwards to the host resolved from the container.
		/// </summary>
		public static void LogInfo(string info)
		{
			DebugOutput($"Logged Info: {info}");
			Host.DravavexService.LogInfo(info);
		}
		public static void LogError(string error)
		{
			DebugOutput($"Logged error: {error}");
			Host.DravavexService.LogError(error);
		}
		public static IHandler GetRegisteredHandler(string name, string scope)
		{
			return GetRegisteredHandler<IHandler>(name, scope);
		}
		public static HandlerType GetRegisteredHandler<HandlerType>(string name, string scope) where HandlerType : IHandler
		{
			// Trimmed and lowercased to match the keys written by InitializeHandlers, so "Store "
			// and "store" find the same handler.
			name = name?.Trim().ToLower();
			scope = scope?.Trim().ToLower();
			// The registry is checked first, so an unknown pair fails with this name.scope message
			// instead of reaching the container.
			if (RegisteredHandlers.ContainsKey(name) && RegisteredHandlers[name].Contains(scope))
				return (HandlerType)Container.ResolveKeyed<IHandler>($"{name}.{scope}");
			throw new Exception($"No handler registered with name: '{name}.{scope}'.");
		}

		/// <summary>
		/// Each of these resolves the "global" scope and throws if no such handler was registered.
		/// </summary>
		public static IStoreHandler GlobalStoreHandler => GetRegisteredHandler<IStoreHandler>("store", "global");
		public static IHttpHandler GlobalHttpHandler => GetRegisteredHandler<IHttpHandler>("http", "global");
		public static INavigationHandler GlobalNavigationHandler => GetRegisteredHandler<INavigationHandler>("navigation", "global");
		public static event EventHandler<string> OnCultureSet;
		public static string CurrentCulture
		{
			get
			{
				// Double-checked: the store is read only when nothing is cached, and the second
				// check inside the lock stops another thread from reading it again.
				if (_CurrentCulture.IsEmpty())
				{
					lock (_CurrentCultureLock)
					{
						if (_CurrentCulture.IsNotEmpty()) return _CurrentCulture;
						// Blocks on the store's asynchronous read.
						_CurrentCulture = GlobalStoreHandler.GetValue(Constants.StoreKeys.Culture).Result?.ToString();
						// A stored culture that CultureIsoFilter excludes is erased from the
						// store, so the default culture takes over.
						if (_CurrentCulture.IsNotEmpty() && !IsCultureAllowed(_CurrentCulture))
						{
							GlobalStoreHandler.Set(Constants.StoreKeys.Culture, null).Wait();
							_CurrentCulture = null;
						}
					}
				}
				return _CurrentCulture;
			}
			set
			{
				// Assigning the same value does nothing, so listeners fire only on a change.
				if (_CurrentCulture == value) return;
				_CurrentCulture = value;
				CultureIsSet(value);
			}
		}
		public static string DefaultCultureIso
		{
			get
			{
				if (_DefaultCultureIso.IsEmpty())
				{
					lock (_DefaultCultureIsoLock)
					{
						if (_DefaultCultureIso.IsNotEmpty()) return _DefaultCultureIso;
						var cache = Providers.UI.Cache;
						// Machine-translated cultures are removed from the candidates, so only the
						// remaining ones can become the default.
						var availableCultures = cache["cultures"]?.ToObject<Dictionary<string, string>>() ?? new Dictionary<string, string>();
						var machineTranslatedCultures = cache["machineTranslatedCultures"]?.ToObject<Dictionary<string, string>>();
						machineTranslatedCultures?.Keys.ToList().ForEach(x => availableCultures.Remove(x));
						var uiCulture = Thread.CurrentThread.CurrentUICulture;
						var uiCultureIso = uiCulture.Name.ToLower();
						var uiNeutralCultureIso = uiCulture.TwoLetterISOLanguageName.ToLower();
						// Example: a UI culture of de-CH picks "de-ch" if listed, else "de", else
						// the fixed default "en". A pick that falls outside CultureIsoFilter also
						// falls back to "en".
						if (availableCultures.ContainsKey(uiCultureIso))
							_DefaultCultureIso = uiCultureIso;
						else if (availableCultures.ContainsKey(uiNeutralCultureIso))
							_DefaultCultureIso = uiNeutralCultureIso;
						if (_DefaultCultureIso.IsNotEmpty() && !IsCultureAllowed(_DefaultCultureIso))
							_DefaultCultureIso = null;
						if (_DefaultCultureIso.IsEmpty())
							_DefaultCultureIso = Constants.Defaults.Culture;
					}
				}
				return _DefaultCultureIso;
			}
		}
		/// <summary>
		/// Uses the stored culture unless it is blank; only then is the default computed.
		/// </summary>
		public static string CurrentOrDefaultCulture => CurrentCulture.SelfOrDefault(() => DefaultCultureIso);
		public static bool IsCultureAllowed(string cultureIso)
		{
			// A null or empty filter allows every culture; otherwise the match ignores case.
			return (Config.CultureIsoFilter?.Length ?? 0) == 0 || Config.CultureIsoFilter.Contains(cultureIso, StringComparer.InvariantCultureIgnoreCase);
		}
		private static void CultureIsSet(string cultureIso)
		{
			Container.Resolve<IHost>().SetCulture(cultureIso);
			if (OnCultureSet == null) return;
			// Each subscriber is called on its own, so one that throws is logged and the rest
			// still run.
			foreach (var handler in OnCultureSet.GetInvocationList().Cast<EventHandler<string>>())
			{
				try
				{
					handler.Invoke(null, cultureIso);
				}
				catch (Exception ex)
				{
					LogError($"An error occurred while executing OnCultureSet event handler. {ex}");
				}
			}
		}
		public static EmbeddedResourceProvider Providers = new EmbeddedResourceProvider(Assembly);
		public static readonly JsonSerializer CamelCaseJsonSerializer = new JsonSerializer { ContractResolver = new CamelCasePropertyNamesContractResolver() };
		private static readonly object _CurrentCultureLock = new object();
		private static readonly object _DefaultCultureIsoLock = new object();
		/// <summary>
		/// Receives a factory rather than a value, so a sink can skip building costly debug text.
		/// Nothing happens while it is null.
		/// </summary>
		public static Action<Func<object>> OnDebugOutput = null;
		public static void DebugOutput(object value)
		{
			DebugOutput(() => value);
		}
		public static void DebugOutput(Func<object> action)
		{
			OnDebugOutput?.Invoke(action);
		}
	}
}
