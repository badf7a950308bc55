/*
 * Offers regex-based substring extraction and two string extension helpers.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Text.RegularExpressions;

namespace quaridex.HelperClasses
{
    public static class StringExtensions 
    {
        public static IEnumerable<string> GetSubStrings(string text, string start, string end)
        {
            // Both delimiters are escaped so they match literally, and the lazy group takes the
            // shortest text between each pair. Singleline lets a match span line breaks.
            string pattern = string.Format(@"{0}(.*?){1}",Regex.Escape(start),Regex.Escape(end));
            return (from Match match in Regex.Matches(text, pattern, RegexOptions.Singleline) select match.Groups[1].Value);
        }

        public static bool Contains(this String source, String toCheck, StringComparison comp) {
            // A null source makes the comparison null >= 0, which is false, so the result is false
            // rather than an exception.
            return source?.IndexOf(toCheck, comp) >= 0;
        }

        public static Int32 ToInt(this String source) {
            return Int32.Parse(source);
        }
    }
}
