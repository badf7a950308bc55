/*
 * Holds one archived time reporting row, keyed by ArchiveId alongside the original Id. It renders
 * the row as SQL text through GetTableName, GetColumns and GetValues, whose columns and values
 * line up position by position. Include names given at construction decide whether the
 * Organization and Person getters return their value or throw AmadeusClassNotEagerLoadedException.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TimeReportingEntriesArchiveDTO : IDTO
    {

        /// <summary>
        /// ServiceEnd defaults to "N", and Zcount and Version to 0, only on this path; the includes
        /// constructor leaves them null until they are assigned.
        /// </summary>
        public TimeReportingEntriesArchiveDTO()
        {
            this.Version = 0;
            this.ServiceEnd = "N";
            this.Zcount = 0;
            HasOr = false;
            HasPe = false;
        }

        /// <summary>
        /// The include name for Person is "Naturalperson", the entity's navigation name, not this
        /// property's name. Matching is exact, unknown entries are ignored, and a null list throws.
        /// </summary>
        public TimeReportingEntriesArchiveDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Organization": HasOr = true; break;
                    case "Naturalperson": HasPe = true; break;

                }
            }
        }

        public long ArchiveId { get; set; }
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int PersonId { get; set; }
        public DateTime Bookdate { get; set; }
        public int? Zcount { get; set; }
        public DateTime Start { get; set; }
        public DateTime? Stop { get; set; }
        public string ServiceEnd { get; set; }

        /// <summary>
        /// Comparison uses Id, not ArchiveId; the name and number hooks return null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }

        public string GetTableName()
        {
            return "Timereportingentriesarchives";
        }

        public string GetColumns()
        {
            return "archive_id, id, organization_id, version, person_id, bookdate, zcount, start, stop, service_end";
        }

        public string GetValues()
        {
            // Dates are written in quotes with the invariant culture as yyyy-MM-dd HH:mm:ss, so
            // fractional seconds are dropped. Bookdate and Start are always quoted, while a null
            // Stop, Zcount or Version becomes the bare word null. ServiceEnd gets the same quote
            // and backslash doubling as other strings.
            return ArchiveId + ", " +
                            Id + ", " +
                            OrganizationId + ", " +
                            (Version != null ? Version.ToString() : "null") + ", " +
                            PersonId + ", " +
                            "'" + (Bookdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture))  + "', " +
                            (Zcount != null ? Zcount.ToString() : "null") + ", " +
                            "'" + (Start.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture))  + "', " +
                            (Stop == null ? "null" : "'" + Stop?.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " +
                            (ServiceEnd == null ? "null" : "'" + ServiceEnd.Replace("\\", "\\\\").Replace("'", "''") + "'") 
;

        }


        public bool HasOr { get; private set; }
        private OrganizationDTO _Organization;
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set { this._Organization = value; }
        }

        /// <summary>
        /// Set only by the includes constructor, when "Naturalperson" is present.
        /// </summary>
        public bool HasPe { get; private set; }
        private NaturalPersonDTO _Person;
        public virtual NaturalPersonDTO Person
        {
            get
            {
                if (!HasPe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Person;
            }
            set { this._Person = value; }
        }
    }
}
