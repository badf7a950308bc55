/*
 * Holds the current organization in process-wide static fields, filled by quaridex.OnStart.
 */
using System;
using System.Globalization;

namespace quaridex
{
    public static class orga
    {
        public static int organization_number;
        public static string organization_name;
        public static DateTime? businessdate;
        public static int zcount;
        public static CultureInfo Language { get { return System.Globalization.CultureInfo.CurrentCulture; } }

        /// <summary>
        /// organization_number stores the negated id, so this negates it back: a stored -5 returns
        /// 5.
        /// </summary>
        public static int GetOrgNumberNegative()
        {
            return -organization_number;
        }
    }
}
