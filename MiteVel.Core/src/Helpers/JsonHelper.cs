/*
 * Reads a JSON file into a JToken or into a typed object, wrapping each failure in an Exception
 * whose message names the file; the typed overload goes through the JToken one.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace MiteVel.Core.Helpers
{
    public class JsonHelper
    {
        public static JToken FromFile(string fileName)
        {
            // A missing file throws here before any read, with no inner exception.
            if (!File.Exists(fileName))
                throw new Exception($"Json file not found. File name: {fileName}");

            var json = File.ReadAllText(fileName);

            try
            {
                return JsonConvert.DeserializeObject<JToken>(json);
            }
            catch (Exception e)
            {
                throw new Exception($"Unable to parse file to JToken. File name: '{fileName}'", e);
            }
        }

        public static T FromFile<T>(string fileName)
        {
            try
            {
                return FromFile(fileName).ToObject<T>();
            }
            catch (Exception e)
            {
                // This also catches the exceptions thrown by FromFile, so the typed message wraps
                // the untyped one, and a parse error ends up two InnerException levels down.
                throw new Exception($"Unable to parse json file to object. Type: '{typeof(T)}' File name: '{fileName}'", e);
            }
        }
    }
}
