/*
 * Holds one recurrence row and writes its fields out as SQL text for the "Recurrences" table.
 * GetColumns and GetValues give the column list and the matching literals in the same order, so
 * the two strings can be paired in one statement. The time-rule collection is guarded by HasTi,
 * which only the includes constructor can set. Reading Timerules without that flag throws instead
 * of returning an empty or unloaded value.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL;
using quaridex.SyrotecModels.Models;using System.Linq.Expressions;using System.Linq;

namespace quaridex.DAL.dtos.impl
{
    public class RecurrenceDTO : IDTO
    {
        /// <summary>
        /// Version starts at 0, so GetValues writes "0" for a fresh DTO rather than "null".
        /// </summary>
        public RecurrenceDTO()
        {
			Version = 0;

            HasTi = false;
        }

        /// <summary>
        /// Version is left null here. HasTi is set only by an entry that is exactly "Timerules"; an
        /// entry such as "Timerules.X" does not set it.
        /// </summary>
        public RecurrenceDTO(List<string> includes)
        {
            
            foreach(string inc in includes)
            {
     			if(inc == "Timerules"){ HasTi = true; }}}
         
        public bool HasTi { get; private set; }
        
        private ICollection<TimeRuleDTO> _Timerules;
    

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public DateTime? Startdate { get; set; }
        public DateTime? Enddate { get; set; }
        public int? Numberofoccurrences { get; set; }
        public sbyte? Forever { get; set; }
        public string Specification { get; set; }
        public string Recurrencytype { get; set; }
        public string Exception { get; set; }


        /// <summary>
        /// The key is the int Id widened to long, and the name and number keys are always null.
        /// </summary>
        public long? GetIdOrNullForCompare(){return Id;}

        public string GetNameOrNullForCompare(){return null;}

        public long? GetNumberOrNullForCompare(){return null;}

        public string GetTableName()
        {
            return "Recurrences";
        }

        public string GetColumns()
        {
             return @"id, version, organization_id, startdate, enddate, numberofoccurrences, forever, specification, recurrencytype, exception";
        }

        /// <summary>
        /// Nullable values become the bare word null, and strings are quoted after escaping. Dates
        /// use the invariant culture in "yyyy-MM-dd HH:mm:ss" form. For example, Id 5 with only
        /// Specification "it's" set yields "5, null, 0, null, null, null, null, 'it''s', null,
        /// null".
        /// </summary>
        public string GetValues()
        {
            return  Id + ", " + (Version != null ? (Version.ToString()) : "null") +  ", " +  OrganizationId + ", " +  (Startdate == null ? "null" : "'" + Startdate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") +  ", " +  (Enddate == null ? "null" : "'" + Enddate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") +  ", " +  (Numberofoccurrences != null ? (Numberofoccurrences.ToString()) : "null") +  ", " +  (Forever != null ? (Forever.ToString()) : "null") +  ", " +  (Specification == null ? "null" : "'" + EscapeSql(Specification) + "'") +  ", " +  (Recurrencytype == null ? "null" : "'" + EscapeSql(Recurrencytype) + "'") +  ", " +  (Exception == null ? "null" : "'" + EscapeSql(Exception) + "'");
        }

        /// <summary>
        /// Doubles backslashes and single quotes, so a\b'c becomes a\\b''c. A null value would
        /// throw, so callers test for null first.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

         
    /// <summary>
    /// The getter throws SyrotecClassNotEagerLoadedException unless HasTi is set. The setter stores
    /// any value without checking the flag.
    /// </summary>
    public virtual ICollection<TimeRuleDTO> Timerules 
    { get{ if(!HasTi){ throw new SyrotecClassNotEagerLoadedException(); } else { return _Timerules;} } set { _Timerules = value; } }
    }
}
