/*
 * Serves localized strings as a JSON object for a culture at a dotted key path, with the requested
 * culture's keys merged over the default culture's. The current Culture and Path feed a JObject
 * cache whose loader calls GetLocaleInPath, so Locale loads on first read and SetCultureAndPath
 * only has to clear that cache when either value changes. The resource is either one embedded JSON
 * document or a .zip holding one JSON file per path and culture.
 */
using MiteVel.Core.Helpers;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;

namespace MiteVel.Core.Providers
{
    public class LocaleProvider : IDisposable
    {
        public Assembly SourceAssembly { get; }
        public string EmbeddedLocaleResource { get; }
        public string Culture { get; private set; } = Constants.Defaults.Culture;
        public string[] Path { get; private set; } = new string[0];
        public JObjectCacheProvider CacheProvider { get; }

        public LocaleProvider(Assembly sourceAssembly, string embeddedLocaleResource = Constants.ResourceNames.Locale)
        {
            SourceAssembly = sourceAssembly ?? throw new ArgumentNullException(nameof(sourceAssembly));
            EmbeddedLocaleResource = embeddedLocaleResource;

            // The loader reads Culture and Path when it runs, so after a Clear it uses whatever
            // values were set afterwards.
            CacheProvider = new JObjectCacheProvider(() => GetLocaleInPath(Culture, Path));
        }

        /// <summary>
        /// With no path given, Path becomes empty, so this call also drops any path set earlier.
        /// </summary>
        public void SetCulture(string culture)
            => SetCultureAndPath(culture);

        public JObject GetLocale(string culture)
            => GetLocaleInPath(culture);

        public void SetCultureAndPath(string culture, params string[] path)
        {
            if (path == null)
                path = new string[0];

            // Culture is compared exactly, so a value that differs only in letter case still
            // clears the cache.
            if (culture == Culture && path.SequenceEqual(Path))
                return;//no update needed

            CacheProvider.Clear();

            Culture = culture;
            Path = path;
        }

        public JObject Locale => CacheProvider.Cache;

        /// <summary>
        /// Gets the locale in the specific path
        /// </summary>
        /// <param name="culture">The locale culture</param>
        /// <param name="path">The path in the locale file to extract</param>
        public JObject GetLocaleInPath(string culture, params string[] path)
        {
            if (path == null)
                path = new string[0];

            const string defaultUI = Constants.Defaults.Culture;

            culture = culture.SelfOrDefault(defaultUI).ToLower();

            var defaultPath = new List<string>();
            defaultPath.AddRange(path);
            defaultPath.Add(defaultUI);

            var reqPath = new List<string>();
            reqPath.AddRange(path);
            reqPath.Add(culture);

            // Example: culture "FR" and path home, menu give reqPathStr "home.menu.fr", and
            // defaultPathStr "home.menu." followed by the default culture.
            var defaultPathStr = string.Join(".", defaultPath);
            var reqPathStr = string.Join(".", reqPath);

            JObject jsonData;

            if (EmbeddedLocaleResource.ToLower().EndsWith(".zip"))
            {
                //prepare base jsonData
                jsonData = new JObject();
                // A chain of empty objects, one per path item, places the parsed files at the same
                // dotted paths that SelectToken reads below.
                JObject targetJsonData = jsonData;

                foreach (var item in path)
                {
                    JObject tmp = new JObject();
                    targetJsonData[item] = tmp;
                    targetJsonData = tmp;
                }

                // Lets the scan stop early: one file is needed when the requested culture is the
                // default, and two otherwise.
                int localesToLoad = defaultUI == culture ? 1 : 2;

                using (var zipStream = SourceAssembly.GetEmbeddedResource(EmbeddedLocaleResource))
                {
                    using (var archive = new ZipArchive(zipStream, ZipArchiveMode.Read))
                    {
                        var expectedDefaultFile = (defaultPathStr + ".json").ToLower();
                        var expectedRequestedFile = (reqPathStr + ".json").ToLower();

                        foreach (var zipEntry in archive.Entries)
                        {
                            // Name is the file name without folders, and both sides are
                            // lower-cased, so matching ignores folders and letter case.
                            var entryName = zipEntry.Name.ToLower();

                            bool isDefaultCulture = entryName == expectedDefaultFile;
                            bool isRequestCulture = !isDefaultCulture ? entryName == expectedRequestedFile : false;

                            if (!isDefaultCulture && !isRequestCulture)
                                continue;

                            using (var stream = zipEntry.Open())
                            {
                                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                                {
                                    string value = reader.ReadToEnd();

                                    // A missing file leaves its key absent, which below yields an
                                    // empty default object or skips the merge.
                                    targetJsonData[isDefaultCulture ? defaultUI : culture] = JToken.Parse(value);
                                }
                            }

                            localesToLoad--;

                            if (localesToLoad == 0)
                                break;
                        }
                    }
                }
            }
            else
            {
                // The whole document is read, and the cultures are found by the same dotted paths.
                jsonData = SourceAssembly.GetEmbeddedJson(EmbeddedLocaleResource);
            }

            //Get the default culture in the requested path
            JObject defaultCulture = (jsonData.SelectToken(defaultPathStr) as JObject) ?? new JObject();

            if (defaultPathStr == reqPathStr)
                return defaultCulture;

            //Get the request culture in the requested path
            JObject reqCulture = jsonData.SelectToken(reqPathStr) as JObject;

            // Keys from the requested culture overwrite the defaults, arrays whole; keys it lacks
            // keep the English text.
            if (reqCulture != null)
                defaultCulture.Merge(reqCulture, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });

            return defaultCulture;
        }

        /// <summary>
        /// Cleans up the cached locale; the next read of Locale loads it again.
        /// </summary>
        public void Dispose()
            => CacheProvider.Dispose();
    }
}
