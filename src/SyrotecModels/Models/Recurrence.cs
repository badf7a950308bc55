/*
 * Organization-scoped recurrence with optional start and end dates, occurrence count and forever
 * marker, plus specification, type and exception strings; Timerule objects reference it.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Recurrence
    {
        public Recurrence()
        {
            Timerules = new HashSet<Timerule>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        /// <summary>
        /// Carries OrganizationId but, unlike most records here, no Organization navigation.
        /// </summary>
        public int OrganizationId { get; set; }
        public DateTime? Startdate { get; set; }
        public DateTime? Enddate { get; set; }
        public int? Numberofoccurrences { get; set; }
        /// <summary>
        /// A nullable signed byte rather than a bool; the dates and count above may be null too.
        /// </summary>
        public sbyte? Forever { get; set; }
        public string Specification { get; set; }
        public string Recurrencytype { get; set; }
        public string Exception { get; set; }

        public virtual ICollection<Timerule> Timerules { get; set; }
    }
}
