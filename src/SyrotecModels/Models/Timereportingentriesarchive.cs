/*
 * Holds an archived time-reporting entry with the same fields as the live entry, plus ArchiveId, a
 * separate long key beside the entry's own Id.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
   public class Timereportingentriesarchive
    {
        public long ArchiveId { get; set; }
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int PersonId { get; set; }
        public DateTime Bookdate { get; set; }
        public int? Zcount { get; set; }
        public DateTime Start { get; set; }
        /// <summary>
        /// Nullable, so an archived entry may have a Start with no end.
        /// </summary>
        public DateTime? Stop { get; set; }
        public string ServiceEnd { get; set; }

        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
