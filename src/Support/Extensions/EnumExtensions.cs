/*
 * Turns enum values into their names in upper or lower case, using the current culture.
 */
using System;

namespace Support.Extensions
{
    public static class EnumExtensions
    {
        public static string ToUpperString(this Enum target)
        {
            return target.ToString().ToUpper();
        }

        public static string ToLowerString(this Enum target)
        {
            return target.ToString().ToLower();
        }
    }
}
