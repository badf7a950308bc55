/*
 * Holds one Ddweakcredits row as scalar properties plus four optional related objects, in the same
 * pattern as CourseDefinitionEntryDTO. An includes constructor sets Has flags, and guarded getters
 * throw AmadeusClassNotEagerLoadedException for relations that were not requested. GetColumns and
 * GetValues render the row as a matching SQL column list and value list.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace quaridex.DAL.dtos.impl {
    public class DdweakCreditDTO : IDTO {
        private OrganizationDTO _Organization;
        public bool HasOr { get; private set; }

        private SalesArticleDTO _Article;
        public bool HasAr { get; private set; }

        private DebitorDTO _Debitor;
        public bool HasDe { get; private set; }

        private WaiterDTO _Waiter;
        public bool HasWa { get; private set; }

        /// <summary>
        /// Sets Version, Booked, Drawn and Correction to zero and marks every relation as not
        /// loaded. The includes constructor below leaves these four nullable fields null until
        /// assigned.
        /// </summary>
        public DdweakCreditDTO() {
            this.Version = 0;
            this.Booked = 0;
            this.Drawn = 0;
            this.Correction = 0;
            HasOr = false;
			HasAr = false;
			HasDe = false;
			HasWa = false;
        }

        /// <summary>
        /// Only the exact names Organization, Salesarticle, Debitor and Waiter set flags; other
        /// entries, including dotted paths, are ignored. A null list throws when enumerated.
        /// </summary>
        public DdweakCreditDTO(List<string> includes) {
            foreach (string i in includes) {
                switch(i) {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Salesarticle":
                        HasAr = true;
                        break;
                    case "Debitor":
                        HasDe = true;
                        break;
                    case "Waiter":
                        HasWa = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Unlike the course entry, the Id here is 64-bit, and GetIdOrNullForCompare returns it
        /// unchanged.
        /// </summary>
        public Int64 Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int DdId { get; set; }
        public int WaiterId { get; set; }
        public int ArticleId { get; set; }
        public int EventId { get; set; }
        public int DebitorId { get; set; }
        /// <summary>
        /// Not nullable, so GetValues always writes it as a quoted value and never as null.
        /// </summary>
        public DateTime Businessdate { get; set; }
        public long? Booked { get; set; }
        public long? Drawn { get; set; }
        public long? Correction { get; set; }

        public Int64? GetIdOrNullForCompare() {
            return this.Id;
        }

        public string GetNameOrNullForCompare() {
            return null;
        }

        public Int64? GetNumberOrNullForCompare() {
            return null;
        }

        public string GetTableName() {
            return "Ddweakcredits";
        }

        public string GetColumns() {
            return "id, version, organization_id, dd_id, waiter_id, article_id, event_id, debitor_id, businessdate, booked, drawn, correction";
        }

        public string GetValues() {
            // The non-nullable ids are written directly. The business date is quoted and formatted
            // with the invariant culture as yyyy-MM-dd HH:mm:ss, so half past two in the afternoon
            // appears as 14:30:00 whatever the machine's locale. Nullable values become null or
            // their digits.
            return this.Id + ", " + (this.Version == null ? "null" : "" + this.Version) + ", " + this.OrganizationId + ", " + this.DdId + ", " + this.WaiterId + ", " + this.ArticleId + ", " + this.EventId + ", " + this.DebitorId + ", '" + this.Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + (this.Booked == null ? "null" : "" + this.Booked) + ", " + (this.Drawn == null ? "null" : "" + this.Drawn) + ", " + (this.Correction == null ? "null" : "" + this.Correction);
        }

        public virtual OrganizationDTO Organization {
            get {
                if (!HasOr) throw new AmadeusClassNotEagerLoadedException();
                return _Organization;
            }
            set => _Organization = value;
        }
        /// <summary>
        /// Guarded by HasAr, which the include name Salesarticle sets even though the property is
        /// called Article.
        /// </summary>
        public virtual SalesArticleDTO Article {
            get {
                if (!HasAr) throw new AmadeusClassNotEagerLoadedException();
                return _Article;
            }
            set => _Article = value;
        }
        public virtual DebitorDTO Debitor {
            get {
                if (!HasDe) throw new AmadeusClassNotEagerLoadedException();
                return _Debitor;
            }
            set => _Debitor = value;
        }
        /// <summary>
        /// Reading throws unless "Waiter" was in the includes list. The setter ignores the flag, so
        /// assigning a value does not make it readable.
        /// </summary>
        public virtual WaiterDTO Waiter {
            get {
                if (!HasWa) throw new AmadeusClassNotEagerLoadedException();
                return _Waiter;
            }
            set => _Waiter = value;
        }
    }
}
