/*
 * Adds a ToJsonString extension that serializes any object to single-line JSON through Json.NET,
 * using a resolver parameterized by JsonLongName. Reference cycles are skipped instead of raising
 * an error.
 */
using Newtonsoft.Json;

using obvidor.jsonmodels;

using MineNex.Rest;

namespace quaridex.HelperClasses
{
    public static class ObjectExtensions
    {
        public static string ToJsonString(this object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.None,
                new JsonSerializerSettings {
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                    ContractResolver = new CamelCaseIgnoringPropertyJsonResolver<JsonLongName>()
                });
        }
    }
}
