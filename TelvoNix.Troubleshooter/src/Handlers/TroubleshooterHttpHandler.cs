/*
 * Serves the troubleshooter's HTTP routes over the module's local SQLite data. Each route reads
 * query parameters from the request and asks a lazily created DCSTroubleshooterProvider for an
 * item. get-item returns the item as camel-cased JSON or a 404 status. item-exits returns only
 * whether a lookup found anything. ValidateDb tells the base handler whether the local database
 * holds any troubleshooter items.
 */
using DCSInstaller.Core.Data;
using DCSInstaller.Core.Troubleshooter;
using DCSInstaller.Core.Troubleshooter.Models.Dto;
using DCSInstaller.Core.Troubleshooter.Models;
using MiteVel.Core.Extensions;
using MiteVel.Core.Handlers;
using MiteVel.Core.Handlers.Http;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;
using SQLite;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using MiteVel.Core;

namespace TelvoNix.Troubleshooter.Handlers
{
    [Handler("http", TroubleshooterModule.Scope)]
    public class TroubleshooterHttpHandler : HttpWithLocalDataHandler, ISQLiteDataProvider
    {
        private readonly Lazy<IDCSTroubleshooterProvider> troubleshooterProviderCache;
        public TroubleshooterHttpHandler()
        {
            // The provider is built on first use, not during construction, and receives this
            // handler as its data source through ISQLiteDataProvider.
            troubleshooterProviderCache = new Lazy<IDCSTroubleshooterProvider>(() => new DCSTroubleshooterProvider(this));
        }
        
        public override string Scope => TroubleshooterModule.Scope;
        public override EmbeddedResourceProvider Providers => TroubleshooterModule.Providers;

        private IDCSTroubleshooterProvider troubleshooterProvider => troubleshooterProviderCache.Value;

        public override Task<JToken> UI(HttpRequestDataModel request)
        {
            // An empty anonymous object serializes to an empty JSON object.
            return Task.FromResult(JToken.FromObject(new
            {
                
            }));
        }
        
        [Route("get-item")]
        public async Task<JToken> GetItem(HttpRequestDataModel request)
        {
            var culture = request.GetCulture();
            var url = request.QueryParams.GetOrDefault("url");
            var path = request.QueryParams.GetOrDefault("pthPath");
            // Children are included unless the parameter is exactly "true", so
            // "?excludedChildren=true" gives false and any other value gives true.
            var includeChildren = request.QueryParams.GetOrDefault("excludedChildren") != "true";
            
            var item = await troubleshooterProvider.GetItem(url, culture, includeChildren, path);
            
            // A missing item becomes a 404 status rather than a null body.
            if (item == null)
                throw new RouteHandlerException(HttpStatusCode.NotFound);
            
            return JToken.FromObject(item, App.CamelCaseJsonSerializer);
        }

        [Route("item-exits")]
        public async Task<JToken> ItemExists(HttpRequestDataModel request)
        {
            var url = request.QueryParams.GetOrDefault("url");
            var path = request.QueryParams.GetOrDefault("pthPath");

            // Uses no culture and skips children, because only whether the lookup is null matters;
            // the bool is returned as a JToken.
            return await troubleshooterProvider.GetItem(url, null, false, path) != null;
        }

        protected override bool ValidateDb(SQLiteConnection db)
        {
            // Passes only when the TroubleshooterItem table has at least one row, so an empty
            // table fails validation.
            return db.Table<TroubleshooterItem>().Count() > 0;
        }
    }
}
