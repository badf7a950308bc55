/*
 * Small generic helpers: one wraps a value in a list, one serializes to JSON with the project's
 * settings, one tests membership, and three scope functions pass a value to a delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using MineNex.Rest;
using obvidor.jsonmodels;

namespace MineNex.Support.Extensions
{
    public static class ObjectExtensions
    {
        public static List<T> WrapInList<T>(this T toWrap)
        {
            return new List<T>() { toWrap };
        }

        public static string ToJsonString(this object obj)
        {
            // Produces compact output and skips reference loops instead of throwing. Names are
            // camelCased, properties marked JsonLongName are left out, and a new resolver is built
            // on every call.
            return JsonConvert.SerializeObject(obj, Formatting.None,
                new JsonSerializerSettings
                {
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                    ContractResolver = new CamelCaseIgnoringPropertyJsonResolver<JsonLongName>()
                });
        }

        public static bool EqualsAny<T>(this T source, params T[] toCompare)
        {
            // Calls Equals on each candidate with source as the argument. A null source compares
            // false, a null candidate throws, and an empty list returns false.
            return toCompare.Any(t => t.Equals(source));
        }

        public static TV Let<T, TV>(this T source, Func<T, TV> function)
        {
            return function(source);
        }

        public static T Also<T>(this T source, Action<T> action)
        {
            action(source);

            return source;
        }

        public static void With<T>(this T source, Action<T> action)
        {
            action(source);
        }
    }
}
