// Stands in for the SimpleJson parts the pay SDK files use: [JsonProp] fields filled from a JSON text or object.
using System;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace SimpleJson
{
    /// <summary>
    /// Each public field marked [JsonProp] takes the value of that JSON key, converted by Json.NET;
    /// a missing key leaves the field unchanged.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class JsonPropAttribute : Attribute
    {
        public readonly string Name;

        public JsonPropAttribute(string name)
        {
            Name = name;
        }
    }

    public class JsonSerializable
    {
        public JsonSerializable(string param) : this((object)JObject.Parse(param))
        {
        }

        public JsonSerializable(object json)
        {
            JObject obj = json as JObject ?? JObject.FromObject(json);
            foreach (FieldInfo field in GetType().GetFields())
            {
                JsonPropAttribute prop = field.GetCustomAttribute<JsonPropAttribute>();
                JToken value;
                if (prop != null && obj.TryGetValue(prop.Name, out value))
                {
                    field.SetValue(this, value.ToObject(field.FieldType));
                }
            }
        }
    }
}
