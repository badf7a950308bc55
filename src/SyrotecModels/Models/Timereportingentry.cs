/*
 * Records one person's time span for a book date, running from Start to an optional Stop, within
 * an organization.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
   public class Timereportingentry
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int PersonId { get; set; }
        public DateTime Bookdate { get; set; }
        public int? Zcount { get; set; }
        public DateTime Start { get; set; }
        /// <summary>
        /// Null while the span is open; nothing here checks that Stop comes after Start.
        /// </summary>
        public DateTime? Stop { get; set; }
        public string ServiceEnd { get; set; }

        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
