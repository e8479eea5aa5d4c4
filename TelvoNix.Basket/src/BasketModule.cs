/*
 * Gives the basket scope static access to the app container, scoped debug output and scoped file
 * paths, plus one embedded-resource provider for this assembly that the handlers share.
 */
using MiteVel.Core;
using MiteVel.Core.Providers;
using Autofac;
using System;
using System.Reflection;

namespace TelvoNix.Basket
{
  public class BasketModule
  {
    public const string Scope = ModuleConstants.SCOPE;
    public static Assembly Assembly => typeof(BasketModule).Assembly;
    public static IContainer Container => App.Container;

    public static void DebugOutput(object value) => DebugOutput(() => value);

    public static void DebugOutput(Func<object> value) => App.DebugOutput(() => new { scope = Scope, value = value() });

    public static string GetFilePath(string fileName) => App.GetFilePath(App.GetIOScope(Scope), fileName);

    private static EmbeddedResourceProvider _Providers;
    /// <summary>
    /// Created from this assembly on first read and then reused, so every caller gets the same
    /// instance.
    /// </summary>
    public static EmbeddedResourceProvider Providers => _Providers ?? (_Providers = new EmbeddedResourceProvider(Assembly));
  }
}
