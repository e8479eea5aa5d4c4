// Stand-in for the web API at AppConfig.RalnezoInstallerApiHost: serves the data files under data/ and keeps what it is sent, in memory.
using System;
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;

namespace ApiServer
{
    public static class Server
    {
        public const string DefaultUrl = "http://localhost:5080";

        /// <summary>
        /// Scopes whose module http handlers send through MiteVel.DIP's AuthorizedHttpClientFactory.
        /// </summary>
        static readonly string[] AuthorizedScopes = { "ambassador", "campaigns", "partner-portal", "product-data-tool" };

        /// <summary>
        /// data/&lt;scope&gt;/&lt;endpoint&gt;.json answers GET api/&lt;scope&gt;/&lt;endpoint&gt;;
        /// data/&lt;scope&gt;/locale/&lt;culture&gt;.json answers api/&lt;scope&gt;/locale over en.json.
        /// </summary>
        public static string DataRoot => Path.Combine(AppContext.BaseDirectory, "data");

        static string PackageFile => Path.Combine(DataRoot, "troubleshooter", "db.zip");

        public static void Main(string[] args) => Build(args, null).Run();

        /// <summary>
        /// Starts the server in-process on url (e.g. "http://127.0.0.1:5080"); dispose or StopAsync ends it.
        /// </summary>
        public static WebApplication Start(string url)
        {
            var app = Build(new string[0], url);
            app.Start();
            return app;
        }

        static WebApplication Build(string[] args, string url)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls(url ?? builder.Configuration["urls"] ?? DefaultUrl);
            var app = builder.Build();

            var posted = new ConcurrentDictionary<string, string>();
            var snapshots = new ConcurrentDictionary<Guid, JsonNode>();
            var refuseSnapshots = false;

            app.Use(async (context, next) =>
            {
                var segments = context.Request.Path.Value.Split('/', StringSplitOptions.RemoveEmptyEntries);
                if (segments.Length > 1 && segments[0] == "api" && AuthorizedScopes.Contains(segments[1]) && !HasLiveToken(context.Request))
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                await next();
            });

            app.MapGet("api/troubleshooter/db/check-for-updates", (HttpRequest request) =>
            {
                var package = new FileInfo(PackageFile);
                long.TryParse(request.Query["tick"], out var tick);
                return Json(new JsonObject
                {
                    ["CanUpdate"] = package.Exists && ReadPackageTick(package.FullName) > tick,
                    ["PackageSize"] = package.Exists ? package.Length : 0
                });
            });

            app.MapGet("api/troubleshooter/db", () => File.Exists(PackageFile) ? Results.File(PackageFile, "application/zip") : Results.NotFound());

            app.MapPost("api/global/activity-snapshots", async (HttpRequest request) =>
            {
                var body = await JsonNode.ParseAsync(request.Body);
                var answer = new JsonObject { ["created"] = new JsonArray(), ["updated"] = new JsonArray(), ["failed"] = new JsonArray(), ["errors"] = new JsonObject() };
                foreach (var snapshot in body?["snapshots"]?.AsArray() ?? new JsonArray())
                {
                    if (!Guid.TryParse(snapshot?["uniqueId"]?.ToString(), out var id)) continue;
                    var list = "failed";
                    if (refuseSnapshots) answer["errors"][id.ToString()] = "Refused";
                    else
                    {
                        list = snapshots.ContainsKey(id) ? "updated" : "created";
                        snapshots[id] = snapshot.DeepClone();
                    }
                    answer[list].AsArray().Add(id.ToString());
                }
                return Json(answer);
            });

            app.MapGet("api/global/activity-snapshots", () => Json(new JsonArray(snapshots.Values.Select(x => x.DeepClone()).ToArray())));

            // Test switch: while set, the sync keeps nothing and answers every snapshot as failed.
            app.MapPost("api/_test/fail/activity-snapshots", () => refuseSnapshots = true);
            app.MapDelete("api/_test/fail/activity-snapshots", () => refuseSnapshots = false);

            app.MapGet("api/{scope}/{**endpoint}", (string scope, string endpoint, HttpRequest request) =>
            {
                var locale = Path.Combine(DataRoot, scope, "locale");
                if (endpoint == "locale" && Directory.Exists(locale))
                {
                    return Locale(locale, request.Query["culture"].ToString());
                }
                var file = Path.Combine(DataRoot, scope, endpoint + ".json");
                if (File.Exists(file))
                {
                    return Results.Text(File.ReadAllText(file), "application/json");
                }
                return posted.TryGetValue(scope + "/" + endpoint, out var body) ? Results.Text(body, "application/json") : Results.NotFound();
            });

            app.MapPost("api/{scope}/{**endpoint}", async (string scope, string endpoint, HttpRequest request) =>
            {
                var body = await new StreamReader(request.Body).ReadToEndAsync();
                posted[scope + "/" + endpoint] = body;
                return Results.Text(body, "application/json");
            });

            return app;
        }

        /// <summary>
        /// A Bearer JWT (three base64url parts) whose payload has an "exp" (Unix seconds) still to come. The signature is not checked.
        /// </summary>
        static bool HasLiveToken(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return false;
            var parts = header.Substring(7).Trim().Split('.');
            if (parts.Length != 3) return false;
            try
            {
                var exp = JsonNode.Parse(Base64Url.DecodeFromChars(parts[1]))?["exp"]?.GetValue<double>();
                return exp > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
            catch
            {
                return false;
            }
        }

        static long ReadPackageTick(string zipFile)
        {
            using (var zip = ZipFile.OpenRead(zipFile))
            using (var info = zip.Entries.First(x => x.Name == "data_store.db3.json").Open())
            {
                return JsonNode.Parse(info, new JsonNodeOptions { PropertyNameCaseInsensitive = true })["UpdateDateTick"].GetValue<long>();
            }
        }

        static IResult Locale(string folder, string culture)
        {
            var locale = JsonNode.Parse(File.ReadAllText(Path.Combine(folder, "en.json"))).AsObject();
            var requested = Path.Combine(folder, Path.GetFileName(culture).ToLower() + ".json");
            if (File.Exists(requested))
            {
                Merge(locale, JsonNode.Parse(File.ReadAllText(requested)).AsObject());
            }
            return Json(locale);
        }

        static void Merge(JsonObject target, JsonObject source)
        {
            foreach (var pair in source.ToList())
            {
                if (pair.Value is JsonObject from && target[pair.Key] is JsonObject into) Merge(into, from);
                else target[pair.Key] = pair.Value?.DeepClone();
            }
        }

        static IResult Json(JsonNode node) => Results.Text(node.ToJsonString(), "application/json");
    }
}
