/*
 * Holds one saved report-journal favourite and writes it out as SQL text for the
 * "ReportJournalFavs" table. GetColumns and GetValues list the sixteen columns in the same order.
 * Unlike the other DTOs, it has no Version and no guarded references. As a result, the includes
 * constructor reads its list but sets nothing.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL;
using quaridex.SyrotecModels.Models;using System.Linq.Expressions;using System.Linq;

namespace quaridex.DAL.dtos.impl
{
    public class ReportJournalFavDTO : IDTO
    {
        /// <summary>
        /// No defaults are set, so every int is 0 and every string is null until assigned.
        /// </summary>
        public ReportJournalFavDTO()
        {
        }

        /// <summary>
        /// The loop has no body, so includes has no effect; a null list would still throw on
        /// foreach.
        /// </summary>
        public ReportJournalFavDTO(List<string> includes)
        {
            
            foreach(string inc in includes)
            {
                    }}
         
    

        public int FavId { get; set; }
        public int FavVon { get; set; }
        public int FavBis { get; set; }
        public string FavKind { get; set; }
        public int FavInterval { get; set; }
        public string FavReltime { get; set; }
        public string FavFilterart { get; set; }
        public string FavFilterkellner { get; set; }
        public string FavFiltertisch { get; set; }
        public string FavFiltertime { get; set; }
        public string FavSortby { get; set; }
        public string FavFilterfs { get; set; }
        public string FavFilterweekday { get; set; }
        public string FavFilterbetriebsstelle { get; set; }
        public string FavFilterverkaufsstelle { get; set; }
        public string FavName { get; set; }


        /// <summary>
        /// FavId serves as the key, widened to long, while the name and number keys are always
        /// null.
        /// </summary>
        public long? GetIdOrNullForCompare(){return FavId;}

        public string GetNameOrNullForCompare(){return null;}

        public long? GetNumberOrNullForCompare(){return null;}

        public string GetTableName()
        {
            return "ReportJournalFavs";
        }

        public string GetColumns()
        {
             return @"fav_id, fav_von, fav_bis, fav_kind, fav_interval, fav_reltime, fav_filterart, fav_filterkellner, fav_filtertisch, fav_filtertime, fav_sortby, fav_filterfs, fav_filterweekday, fav_filterbetriebsstelle, fav_filterverkaufsstelle, fav_name";
        }

        /// <summary>
        /// The four int fields FavId, FavVon, FavBis and FavInterval are written bare, and each
        /// string is either the word null or a quoted, escaped literal. For example, all ints 1
        /// with only FavName "x'y" set gives "1, 1, 1, null, 1, null, ..., 'x''y'", with null for
        /// each unset string.
        /// </summary>
        public string GetValues()
        {
            return  FavId + ", " + FavVon + ", " + FavBis + ", " + (FavKind == null ? "null" : "'" + EscapeSql(FavKind) + "'") + ", " + FavInterval + ", " + (FavReltime == null ? "null" : "'" + EscapeSql(FavReltime) + "'") + ", " + (FavFilterart == null ? "null" : "'" + EscapeSql(FavFilterart) + "'") + ", " + (FavFilterkellner == null ? "null" : "'" + EscapeSql(FavFilterkellner) + "'") + ", " + (FavFiltertisch == null ? "null" : "'" + EscapeSql(FavFiltertisch) + "'") + ", " + (FavFiltertime == null ? "null" : "'" + EscapeSql(FavFiltertime) + "'") + ", " + (FavSortby == null ? "null" : "'" + EscapeSql(FavSortby) + "'") + ", " + (FavFilterfs == null ? "null" : "'" + EscapeSql(FavFilterfs) + "'") + ", " + (FavFilterweekday == null ? "null" : "'" + EscapeSql(FavFilterweekday) + "'") + ", " + (FavFilterbetriebsstelle == null ? "null" : "'" + EscapeSql(FavFilterbetriebsstelle) + "'") + ", " + (FavFilterverkaufsstelle == null ? "null" : "'" + EscapeSql(FavFilterverkaufsstelle) + "'") + ", " + (FavName == null ? "null" : "'" + EscapeSql(FavName) + "'");
        }

        /// <summary>
        /// Doubles backslashes and then single quotes, so a\'b becomes a\\''b. A null value would
        /// throw, which is why GetValues checks each string first.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
