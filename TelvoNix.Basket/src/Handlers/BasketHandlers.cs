/*
 * Registers the basket scope's analytics, HTTP and store handlers, each reporting the basket scope
 * and the module's shared resource provider. The HTTP handler can take a client factory
 * beforehand.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;
using System;
using System.Net.Http;

namespace TelvoNix.Basket.Handlers
{
  [Handler("analytics", ModuleConstants.SCOPE)]
  public class BasketFirebaseEventHandler : FirebaseEventHandler
  {
    public override string Scope => ModuleConstants.SCOPE;
    public override EmbeddedResourceProvider Providers => BasketModule.Providers;
  }

  [Handler("http", ModuleConstants.SCOPE)]
  public class BasketHttpHandler : HttpHandler
  {
    public static void Configure(Func<HttpClient> httpClientFactory) => HttpClientFactory = httpClientFactory;
    public static Func<HttpClient> HttpClientFactory { get; private set; }
    private HttpClient _client;
    /// <summary>
    /// Each handler instance builds its client once, from the factory if Configure ran first,
    /// otherwise as a plain HttpClient. A later Configure doesn't change an instance that already
    /// has a client.
    /// </summary>
    protected override HttpClient HttpClient => _client ?? (_client = HttpClientFactory == null ? new HttpClient() : HttpClientFactory());

    public override EmbeddedResourceProvider Providers => BasketModule.Providers;

    public override string Scope => ModuleConstants.SCOPE;
  }

  [Handler("store", ModuleConstants.SCOPE)]
  public class BasketStoreHandler : StoreHandler
  {
    public override string Scope => ModuleConstants.SCOPE;

    public override EmbeddedResourceProvider Providers => BasketModule.Providers;
    public override string[] JsonFileStorageKeys { get; } = new[]
    {
      "basketState"
    };
  }
}
