// Stands in for the MiniJSON helper: objects become Dictionary<string,object>, arrays List<object>, numbers long/double.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON
{
    /// <summary>
    /// Deserialize reads the text with Json.NET, keeping dates as strings, and converts the tokens
    /// to plain values; Serialize hands any object straight to Json.NET.
    /// </summary>
    public static class Json
    {
        /// <summary>
        /// Returns null for text that does not parse.
        /// </summary>
        public static object Deserialize(string json)
        {
            if (json == null) return null;
            try { return ToPlain(JToken.ReadFrom(new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })); }
            catch (JsonException) { return null; }
        }

        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        static object ToPlain(JToken t)
        {
            switch (t.Type)
            {
                case JTokenType.Object:
                    var d = new Dictionary<string, object>();
                    foreach (var p in (JObject)t) d[p.Key] = ToPlain(p.Value);
                    return d;
                case JTokenType.Array:
                    var l = new List<object>();
                    foreach (var e in (JArray)t) l.Add(ToPlain(e));
                    return l;
                case JTokenType.Integer: return (long)t;
                case JTokenType.Float: return (double)t;
                case JTokenType.Boolean: return (bool)t;
                case JTokenType.Null: return null;
                default: return (string)t;
            }
        }
    }
}
