/*
 * Extension methods for IDictionary: lookups with defaults, inversion, bulk add, copy and remove,
 * and a line-based text form that StringExtensions.ToParamMap reads back.
 */
using System.Collections.Generic;
using System.Linq;

namespace Support.Extensions
{
    public static class DictionaryExtensions
    {
        public static TV Get<TK, TV>(this IDictionary<TK, TV> dictionary, TK key, TV defaultValue = default)
        {
            // A missing key returns defaultValue, which is default(TV) unless one is given. The
            // key is looked up twice.
            return !dictionary.ContainsKey(key) ? defaultValue : dictionary[key];
        }

        public static Dictionary<TValue, TKey> Reverse<TKey, TValue>(this IDictionary<TKey, TValue> source)
        {
            var dictionary = new Dictionary<TValue, TKey>();
            // When values repeat, the first key enumerated wins: {a: 1, b: 1, c: 2} becomes {1: a,
            // 2: c} when a is enumerated before b.
            foreach (var entry in source)
                if (!dictionary.ContainsKey(entry.Value))
                    dictionary.Add(entry.Value, entry.Key);
            return dictionary;
        }

        public static TV? GetOrNull<TK, TV>(this IDictionary<TK, TV> dictionary, TK key) where TV : struct
        {
            // Limited to value types, so a missing key can be told apart from a stored default
            // such as 0.
            return !dictionary.ContainsKey(key) ? (TV?) null : dictionary[key];
        }

        public static string ToParamString(this IDictionary<string, string> parameters)
        {
            // Writes one key=value pair per line. Newlines inside values become the literal text
            // backslashn so that a pair never spans two lines, and ToParamMap turns them back.
            // Keys are written unchanged.
            return string.Join("\n", parameters.Select(x => x.Key + "=" + x.Value.Replace("\n", "backslashn")));
        }

        public static void Add<TK, TV>(this IDictionary<TK, TV> dictionary, params (TK, TV)[] pairs)
        {
            // Uses the indexer, so an existing key is overwritten instead of throwing as
            // IDictionary.Add would.
            foreach (var (key, value) in pairs)
                dictionary[key] = value;
        }

        public static void AddAll<TK, TV>(this IDictionary<TK, TV> dictionary, IEnumerable<(TK, TV)> pairs)
        {
            foreach (var (key, value) in pairs)
                dictionary[key] = value;
        }

        public static void CopyValue<TK, TV>(this IDictionary<TK, TV> destination, IDictionary<TK, TV> source,
            TK valueKey)
        {
            // A key missing from source is still written to destination, with default(TV) as its
            // value.
            destination[valueKey] = source.Get(valueKey);
        }

        public static void CopyValues<TK, TV>(this IDictionary<TK, TV> destination, IDictionary<TK, TV> source,
            params TK[] valueKeys)
        {
            foreach (var valueKey in valueKeys)
                destination.CopyValue(source, valueKey);
        }

        public static void Remove<TK, TV>(this IDictionary<TK, TV> dictionary, params TK[] keys)
        {
            // This call resolves to the instance method IDictionary.Remove, not back to this
            // extension. Keys that are absent are ignored.
            foreach (var key in keys)
                dictionary.Remove(key);
        }

        public static bool ContainsAllKeys<TK, TV>(this IDictionary<TK, TV> dictionary, params TK[] keys)
        {
            // An empty key list returns true.
            return keys.All(dictionary.ContainsKey);
        }
    }
}
