/*
 * Carries one course definition entry row as flat scalar properties plus five optional related
 * objects, each guarded by a Has flag that records whether it was requested. The includes
 * constructor sets those flags and a mapper fills in the scalars and related objects. Reading a
 * related object whose flag is false throws AmadeusClassNotEagerLoadedException. GetTableName,
 * GetColumns and GetValues together describe the row as a table name, a column list and a matching
 * SQL value list.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace quaridex.DAL.dtos.impl {
    public class CourseDefinitionEntryDTO : IDTO {
        private OrganizationDTO _Organization;
        /// <summary>
        /// Only the constructors assign this flag. When it is false, the Organization getter throws
        /// instead of returning the backing field, so a null from the getter means the relation was
        /// requested but absent.
        /// </summary>
        public bool HasOr { get; private set; }

        private SalesArticleDTO _Articleoption;
        public bool HasAr { get; private set; }

        private CourseDefinitionDTO _Definition;
        public bool HasDe { get; private set; }

        private MeccodeDTO _Meccodegroupoption;
        public bool HasMe { get; private set; }

        private MeccodeDTO _Meccodeoption;
        public bool HasMec { get; private set; }

        /// <summary>
        /// Gives new entries their defaults: IsFix and IsActive are "Y", Acquire is "N", Type is
        /// "ARTICLE" and the numeric fields are zero. Every relation is marked as not loaded, so
        /// each navigation getter on such an instance throws.
        /// </summary>
        public CourseDefinitionEntryDTO() {
            this.IsFix = "Y";
            this.DefaultCount = 0;
            this.Type = "ARTICLE";
            this.Acquire = "N";
            this.SortNumber = 0;
            this.Addonprice = 0;
            this.IsActive = "Y";
            this.OptionNumber = 0;
            this.Vatcalcprice = 0;
            HasOr = false;
			HasAr = false;
			HasDe = false;
			HasMe = false;
			HasMec = false;
        }

        /// <summary>
        /// Sets a Has flag for each exact, case-sensitive match among the five relation names and
        /// ignores anything else, so a nested entry like "Organization.X" on its own does not mark
        /// Organization as loaded. The defaults above are not applied here, so IsFix, Type, Acquire
        /// and IsActive stay null until assigned, and a null list throws when enumerated.
        /// </summary>
        public CourseDefinitionEntryDTO(List<string> includes) {
            foreach (string i in includes) {
                switch(i) {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Salesarticle":
                        HasAr = true;
                        break;
                    case "Coursedefinition":
                        HasDe = true;
                        break;
                    case "Meccode":
                        HasMe = true;
                        break;
                    case "MeccodeNavigation":
                        HasMec = true;
                        break;
                }
            }
        }
        
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int DefinitionId { get; set; }
        public int? OptionNumber { get; set; }
        public int? ArticleoptionId { get; set; }
        public int? DefaultCount { get; set; }
        public string IsFix { get; set; }
        public long? Addonprice { get; set; }
        public long? Vatcalcprice { get; set; }
        public int? MeccodeoptionId { get; set; }
        public int? MeccodegroupoptionId { get; set; }
        public string Type { get; set; }
        public string Acquire { get; set; }
        public string IsActive { get; set; }
        public int? SortNumber { get; set; }

        /// <summary>
        /// Only the Id takes part in comparison; the name and number hooks below return null for
        /// this type.
        /// </summary>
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
            return "Coursedefinitionentries";
        }

        /// <summary>
        /// The column order matches the values GetValues emits position by position, so a new
        /// column needs its value added at the same position there.
        /// </summary>
        public string GetColumns() {
            return "id, organization_id, definition_id, option_number, articleoption_id, default_count, is_fix, addonprice, vatcalcprice, meccodeoption_id, meccodegroupoption_id, type, acquire, is_active, sort_number";
        }

        /// <summary>
        /// Builds a comma-separated SQL literal list. Nullable numbers become the word null or
        /// their digits. Strings are wrapped in single quotes with backslashes and single quotes
        /// doubled, and null strings become an unquoted null. For example, with Id 5,
        /// OrganizationId 2, DefinitionId 9, IsFix O'K and OptionNumber, ArticleoptionId and
        /// DefaultCount null, the output starts 5, 2, 9, null, null, null, 'O''K'.
        /// </summary>
        public string GetValues() {
            return this.Id + ", " + this.OrganizationId + ", " + this.DefinitionId + ", " + (this.OptionNumber == null ? "null" : "" + this.OptionNumber) + ", " + (this.ArticleoptionId == null ? "null" : "" + this.ArticleoptionId) + ", " + (this.DefaultCount == null ? "null" : "" + this.DefaultCount) + ", " + (this.IsFix == null ? "null" : "'" + this.IsFix.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (this.Addonprice == null ? "null" : "" + this.Addonprice) + ", " + (this.Vatcalcprice == null ? "null" : "" + this.Vatcalcprice) + ", " + (this.MeccodeoptionId == null ? "null" : "" + this.MeccodeoptionId) + ", " + (this.MeccodegroupoptionId == null ? "null" : "" + this.MeccodegroupoptionId) + ", " + (this.Type == null ? "null" : "'" + this.Type.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (this.Acquire == null ? "null" : "'" + this.Acquire.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (this.IsActive == null ? "null" : "'" + this.IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (this.SortNumber == null ? "null" : "" + this.SortNumber);
        }

        /// <summary>
        /// Reading throws unless HasOr was set at construction. The setter never checks the flag,
        /// so a value assigned to an unflagged instance still cannot be read back.
        /// </summary>
        public virtual OrganizationDTO Organization {
            get {
                if (!HasOr) throw new AmadeusClassNotEagerLoadedException();
                return _Organization;
            }
            set => _Organization = value;
        }
        /// <summary>
        /// Guarded by HasAr, which the includes list sets through the name Salesarticle rather than
        /// Articleoption.
        /// </summary>
        public virtual SalesArticleDTO Articleoption {
            get {
                if (!HasAr) throw new AmadeusClassNotEagerLoadedException();
                return _Articleoption;
            }
            set => _Articleoption = value;
        }
        public virtual CourseDefinitionDTO Definition {
            get {
                if (!HasDe) throw new AmadeusClassNotEagerLoadedException();
                return _Definition;
            }
            set => _Definition = value;
        }
        /// <summary>
        /// Guarded by HasMe, set by the include name Meccode.
        /// </summary>
        public virtual MeccodeDTO Meccodegroupoption {
            get {
                if (!HasMe) throw new AmadeusClassNotEagerLoadedException();
                return _Meccodegroupoption;
            }
            set => _Meccodegroupoption = value;
        }
        /// <summary>
        /// Guarded by HasMec, set by the include name MeccodeNavigation.
        /// </summary>
        public virtual MeccodeDTO Meccodeoption {
            get {
                if (!HasMec) throw new AmadeusClassNotEagerLoadedException();
                return _Meccodeoption;
            }
            set => _Meccodeoption = value;
        }
    }
}
