/*
 * Holds one Aktions row and renders it as a table name, a column list and a matching value list
 * for SQL text. It has no related sets, so includes are accepted but have no effect.
 */
using System;
using System.Collections.Generic;


namespace quaridex.DAL.dtos.impl
{
    public class AktionDTO : IDTO
    {
        public AktionDTO()
        {

        }

        /// <summary>
        /// The switch has no cases, so every include is ignored; a null list still throws at the
        /// foreach.
        /// </summary>
        public AktionDTO(
           List<string> includes
           )
        {
            foreach (String include in includes)
            {
                switch (include)
                {
                }
            }
        }


        public int Aktionid { get; set; }

        public string AktionName { get; set; }

        public string AktionVon { get; set; }

        public string AktionBis { get; set; }

        public string AktionMecs { get; set; }


        public Int64? GetIdOrNullForCompare()
        {
            return Aktionid;
        }

        /// <summary>
        /// This method and the Number variant below always return null, leaving Aktionid as the
        /// only value offered for comparison.
        /// </summary>
        public String GetNameOrNullForCompare()
        {
            return null;
        }

        public Int64? GetNumberOrNullForCompare()
        {
            return null;
        }

        public String GetTableName()
        {
            return "Aktions";
        }

        public String GetColumns()
        {
            return "aktionid, aktion_name, aktion_von, aktion_bis, aktion_mecs";
        }

        private static String Escape(String value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// The order matches GetColumns. Example: Aktionid 4, AktionName "it's" and the rest null
        /// gives 4, 'it''s', null, null, null.
        /// </summary>
        public String GetValues()
        {
            return Aktionid.ToString() + ", " + (AktionName == null ? "null" : "'" + Escape(AktionName) + "'") + ", " + (AktionVon == null ? "null" : "'" + Escape(AktionVon) + "'") + ", " + (AktionBis == null ? "null" : "'" + Escape(AktionBis) + "'") + ", " + (AktionMecs == null ? "null" : "'" + Escape(AktionMecs) + "'");
        }


    }
}
