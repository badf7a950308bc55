/*
 * Reads and writes lists of Parameter as comma-separated text, one "name,override,value" entry per
 * line. FromCsv does all the parsing, and the lookup methods search its result by exact name.
 * ToCsv ends each entry with a literal backslash-n pair, which FromCsv turns back into a line
 * break, so ToCsv output parses back into the same names, overrides and values.
 */
using System;
using System.Collections.Generic;

using quaridex.enums;

namespace quaridex.HelperClasses
{
    public static class FormatHelper
    {
        /// <summary>
        /// Returns the value of the first parameter whose name matches exactly, with case
        /// mattering. It returns null when the name is null or nothing matches.
        /// </summary>
        public static string GetParameterString(String parameters, String name)
        {
            if (name != null)
            {
                List<Parameter> list = FromCsv(parameters);
                if (list != null)
                {
                    foreach (Parameter param in list)
                    {
                        if (param.Name.Equals(name))
                        {
                            return param.Value;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works like GetParameterString but returns the whole Parameter. Null text gives FromCsv's
        /// empty list, so the result is null.
        /// </summary>
        public static Parameter GetParameter(String parameters, String name)
        {
            foreach (Parameter param in FromCsv(parameters))
            {
                if (param.Name.Equals(name))
                {
                    return param;
                }
            }
            return null;
        }

        public static List<Parameter> GetAllParameters(String parameters)
        {
            if (parameters != null)
            {
                return FromCsv(parameters);
            }
            return null;
        }

        public static String ToCsv(List<Parameter> param)
        {
            String csv = "";
            if (param != null)
            {
                foreach (Parameter par in param)
                {
                    // Over is written as its enum name, which Enum.TryParse in FromCsv reads back.
                    csv += par.Name + "," + par.Over.ToString() + "," + par.Value + "\\n";
                }
            }
            return csv;
        }

        /// <summary>
        /// Never returns null: null text gives an empty list, and lines that are blank after
        /// trimming are skipped.
        /// </summary>
        public static List<Parameter> FromCsv(String pcsv)
        {
            List<Parameter> param = new List<Parameter>();

            if (pcsv != null)
            {
                // Escaped backslash-n pairs and real line breaks are both treated as separators,
                // and carriage returns are dropped, so Windows line endings also work.
                foreach (String one in pcsv.Replace("\\n", "\n").Replace("\r","").Split('\n'))
                {
                    if (one != null && one.Trim().Length != 0)
                    {
                        int first = one.IndexOf(',');
                        int second = one.IndexOf(',', first + 1);
                        String name = one.Substring(0, first);
                        // The value is everything after the second comma, so it may hold commas
                        // itself. For example, "Rate,NONE,1,5" gives name "Rate" and value "1,5".
                        String value = one.Substring(second + 1);
                        OperationsProfileOverride over;
                        // With only one comma, second is -1, so the override falls back to NONE
                        // and the value becomes the whole line. Unparseable override text also
                        // falls back to NONE.
                        if (second <= first || !Enum.TryParse(one.Substring(first + 1, second - first - 1), out over))
                        {
                            over = OperationsProfileOverride.NONE;
                        }
                        param.Add(new Parameter(name, value, over));
                    }
                }
            }
            return param;
        }
    }
}
