/*
 * Newtonsoft contract resolver that writes property names in camelCase and drops every public
 * property that carries an attribute of type T.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace MineNex.Rest
{
    public class CamelCaseIgnoringPropertyJsonResolver<T> : CamelCasePropertyNamesContractResolver
    {
        protected override IList<JsonProperty> CreateProperties(System.Type type, MemberSerialization memberSerialization)
        {
            // GetProperties returns only public properties, so a field that carries T is not
            // removed here.
            var propertiesToIgnore =
                type
                    .GetProperties()
                    .Where(x => x.GetCustomAttributes().OfType<T>().Any());

            // Properties are matched by their CLR name (UnderlyingName), because the JSON name has
            // already been camelCased.
            return base
                .CreateProperties(type, memberSerialization)
                .Where(p => propertiesToIgnore.All(info => info.Name != p.UnderlyingName)).ToList();
        }
    }
}
