/*
 * Pairs a string key with a JToken value and converts that value to and from JSON text. Both the
 * string constructor and SetValueFromSerialized go through DeserializeValue.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiteVel.Core.Models.Store
{
    public class StoreKeyValue
    {
        public StoreKeyValue() { }
        public StoreKeyValue(string key, JToken value)
        {
            Key = key;
            Value = value;
        }
        public StoreKeyValue(string key, string serializedValue)
            : this(key, DeserializeValue(serializedValue)) { }

        public string Key { get; set; }
        public JToken Value { get; set; }

        public void SetValueFromSerialized(string value) => Value = DeserializeValue(value);
        public string GetSerializedValue() => SerializeValue(Value);

        public static JToken DeserializeValue(string value)
        {
            // Null text becomes a JSON null token rather than a null reference, while
            // SerializeValue turns a null reference back into null text.
            if (value is null) { return JValue.CreateNull(); }

            // remove double qoutation
            if (value.StartsWith("\"\\\"") && value.EndsWith("\\\"\""))
            {
                // Unwraps a string that was serialized twice: the text made of quote, backslash,
                // quote, abc, backslash, quote, quote is trimmed to abc and rewrapped as "abc",
                // which parses to the string abc.
                value = "\"" + value.Trim('"').Trim('\\').Trim('"') + "\"";
            }

            return JsonConvert.DeserializeObject<JToken>(value);
        }

        public static string SerializeValue(JToken value)
        {
            if (value is null) { return null; }
            return JsonConvert.SerializeObject(value);
        }
    }
}
