/*
 * Holds one live time reporting row, keyed by Id. It renders the row as SQL text through
 * GetTableName, GetColumns and GetValues, which list the same nine fields in the same order.
 * Include names passed at construction set HasOr and HasPe, and the Organization and Person
 * getters throw AmadeusClassNotEagerLoadedException unless the matching flag was set.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TimeReportingEntryDTO : IDTO
    {

        /// <summary>
        /// Defaults of "N" for ServiceEnd and 0 for Zcount and Version apply only here; both
        /// related-object getters throw on a DTO made this way.
        /// </summary>
        public TimeReportingEntryDTO()
        {
            this.Version = 0;
            this.ServiceEnd = "N";
            this.Zcount = 0;
            HasOr = false;
            HasPe = false;
        }

        /// <summary>
        /// "Naturalperson" enables Person even though the property has a different name. Other
        /// strings and repeats are ignored, a null list throws, and Version, Zcount and ServiceEnd
        /// stay null until assigned.
        /// </summary>
        public TimeReportingEntryDTO(List<string> includes)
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
        /// Id alone is used for comparisons; the name and number hooks return null.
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
            return "Timereportingentries";
        }

        public string GetColumns()
        {
            return "id, organization_id, version, person_id, bookdate, zcount, start, stop, service_end";
        }

        public string GetValues()
        {
            // Values follow the GetColumns order. Dates are quoted in invariant yyyy-MM-dd
            // HH:mm:ss form, without fractional seconds, and a null Version, Zcount or Stop
            // becomes the bare word null. ServiceEnd "N" is written as 'N', with any single quote
            // doubled and any backslash doubled.
            return Id + ", " +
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
        /// Set only when the includes contained "Naturalperson".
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
