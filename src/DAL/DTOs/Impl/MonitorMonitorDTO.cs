/*
 * Carries one monitor row as a flat object and can render itself as the column list and matching
 * value list for an SQL statement on the MonitorMonitors table. GetColumns and GetValues must stay
 * in the same order, fourteen entries each, so that the nth value lines up with the nth column.
 * Strings are quoted and escaped, or written as the bare word null. Integer and sbyte fields are
 * written with ToString.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class MonitorMonitorDTO : IDTO
    {
        public int Monitorid { get; set; }

        public string Monitorname { get; set; }

        public int Monitorsno { get; set; }

        public sbyte Monitorhaupt { get; set; }

        public string Monitorip { get; set; }

        public int Monitorlastrefresh { get; set; }

        public string Monitorsorting { get; set; }

        public string Monitorgruppe { get; set; }

        public sbyte Monitorworkflow { get; set; }

        public int Monitorshowupto { get; set; }

        public int Monitorprintat { get; set; }

        public string Monitorshowname { get; set; }

        public sbyte Monitorshowsidebar { get; set; }

        public sbyte Monitorshowtender { get; set; }

        public MonitorMonitorDTO()
        {
        }

        public MonitorMonitorDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                }
            }
        }
        #region nonPersistent

        /// <summary>
        /// Only the id takes part in comparisons. The name and number hooks below return null, so
        /// this row offers neither.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Monitorid;
        }

        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }
        #endregion nonPersistent

        #region persistent

        public string GetTableName()
        {
            return "MonitorMonitors";
        }

        public string GetColumns()
        {
            return "monitorid, monitorname, monitorsno, monitorhaupt, monitorip, monitorlastrefresh, monitorsorting, monitorgruppe, monitorworkflow, monitorshowupto, monitorprintat, monitorshowname, monitorshowsidebar, monitorshowtender";
        }

        public string GetValues()
        {
            // Builds the values in the same order as GetColumns. For example, a Monitorname of
            // it's becomes 'it''s', a null Monitorip becomes null without quotes, and a
            // Monitorhaupt of -1 becomes -1.
            return Monitorid.ToString()
  + ", " + (Monitorname == null ? "null" : "'" + EscapeSql(Monitorname) + "'")
                + ", " + Monitorsno.ToString()
                + ", " + Monitorhaupt.ToString()
  + ", " + (Monitorip == null ? "null" : "'" + EscapeSql(Monitorip) + "'")
                + ", " + Monitorlastrefresh.ToString()
  + ", " + (Monitorsorting == null ? "null" : "'" + EscapeSql(Monitorsorting) + "'")
  + ", " + (Monitorgruppe == null ? "null" : "'" + EscapeSql(Monitorgruppe) + "'")
                + ", " + Monitorworkflow.ToString()
                + ", " + Monitorshowupto.ToString()
                + ", " + Monitorprintat.ToString()
  + ", " + (Monitorshowname == null ? "null" : "'" + EscapeSql(Monitorshowname) + "'")
                + ", " + Monitorshowsidebar.ToString()
                + ", " + Monitorshowtender.ToString();
        }

        /// <summary>
        /// Doubles each backslash and each single quote, so a\b becomes a\\b and it's becomes
        /// it''s. Replace throws on a null value, which is why every caller checks for null first.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion persistent
    }
}
