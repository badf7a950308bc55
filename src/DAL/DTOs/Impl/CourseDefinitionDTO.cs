/*
 * Carries one course definition row between the data layer and callers: flat column properties,
 * three optional related objects, and helpers that render the row as SQL text. The include list
 * given at construction fixes which related objects may be read; reading one that was not included
 * throws. GetColumns and GetValues list the same twelve columns in the same order, so their
 * outputs pair up.
 */
using System;
using System.Collections.Generic;


namespace quaridex.DAL.dtos.impl
{
    public partial class CourseDefinitionDTO: IDTO
    {
        /// <summary>
        /// Backing fields for the related objects; each property returns its field only when the
        /// matching Has flag is true.
        /// </summary>
        private OrganizationDTO _Organization;

        private SalesArticleDTO _Salesarticle;

        private ICollection<CourseDefinitionEntryDTO> _Coursedefinitionentrys;

        /// <summary>
        /// Only the include-list constructor sets these flags; the navigation getters read them to
        /// decide whether to throw.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasSa { get; private set; }
        public bool HasCo { get; private set; }

        /// <summary>
        /// Defaults for a new record. All three flags stay false here, so reading any related
        /// object from such an instance throws.
        /// </summary>
        public CourseDefinitionDTO()
        {
            SortNumber = 0;
            Acquire = "N";
            IsActive = "Y";
            Included = 1;
			SortorderId = 0;
            CourseNumber = 0;
            Mincount = 0;
            Maxcount = 0;
            HasOr = false;
            HasSa = false;
            HasCo = false;
        }

        /// <summary>
        /// Each recognised top-level name turns on one flag, and other strings are ignored here.
        /// The defaults above are not applied, so Acquire and IsActive stay null. A null list
        /// throws on enumeration.
        /// </summary>
        public CourseDefinitionDTO(List<String> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Salesarticle":
                        HasSa = true;
                        break;
                    case "Coursedefinitionentries":
                        HasCo = true;
                        break;
                }
            }
        }

        public System.Int32 Id { get; set; }

        public System.Int32 OrganizationId { get; set; }

        public System.Int32 SalesarticleId { get; set; }

        public System.String CourseName { get; set; }

        public System.Int32? CourseNumber { get; set; }

        public System.Int32? SortNumber { get; set; }

        public System.Int32? Included { get; set; }

        public System.Int32? Mincount { get; set; }

        public System.Int32? Maxcount { get; set; }

        public System.String IsActive { get; set; }

		public System.Int32 SortorderId { get; set; }

        public System.String Acquire { get; set; }

        /// <summary>
        /// Returns the Id widened to Int64, so the result is never null for this type.
        /// </summary>
        public Int64? GetIdOrNullForCompare()
        {
            return Id;
        }

        /// <summary>
        /// No name column is offered for comparison, so this always returns null.
        /// </summary>
        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public Int64? GetNumberOrNullForCompare()
        {
            return null;
        }

        public string GetTableName()
        {
            return "Coursedefinitions";
        }

        public string GetColumns()
        {
            return "id, organization_id, salesarticle_id, course_name, course_number, sort_number, included, mincount, maxcount, is_active, sortorder_id, acquire";
        }

        /// <summary>
        /// Numbers are written bare, empty values as null, and strings quoted after escaping. For
        /// example, Id 5, OrganizationId 2, SalesarticleId 7, CourseName Intro, IsActive Y,
        /// SortorderId 0, Acquire N and no nullable ints give 5, 2, 7, 'Intro', null, null, null,
        /// null, null, 'Y', 0, 'N'.
        /// </summary>
        public string GetValues()
        {
            return Id + ", " + OrganizationId + ", " + SalesarticleId + ", " + (CourseName == null ? "null" : "'" + EscapeSql(CourseName) + "'") + ", " + (CourseNumber.HasValue ?  CourseNumber.ToString() : "null") + ", " + (SortNumber.HasValue ?  SortNumber.ToString() : "null") + ", " + (Included.HasValue ?  Included.ToString() : "null") + ", " + (Mincount.HasValue ?  Mincount.ToString() : "null") + ", " + (Maxcount.HasValue ?  Maxcount.ToString() : "null") + ", " + (IsActive == null ? "null" : "'" + EscapeSql(IsActive) + "'") + ", " + SortorderId + ", " + (Acquire == null ? "null" : "'" + EscapeSql(Acquire) + "'");
        }

        /// <summary>
        /// Doubles each backslash, then each single quote, so a\b'c becomes a\\b''c.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }



    public partial class CourseDefinitionDTO: IDTO 
    {

        /// <summary>
        /// When Organization was included but the entity had none, this returns null instead of
        /// throwing.
        /// </summary>
        public  virtual OrganizationDTO  Organization { 
            get {
                if (HasOr == false) {
                        throw new SyrotecClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set
            {
                this._Organization = value;
            }
        }

        public virtual SalesArticleDTO Salesarticle { 
            get {
                if (HasSa == false) {
                        throw new SyrotecClassNotEagerLoadedException();
                }
                return _Salesarticle;
            }
            set
            {
                this._Salesarticle = value;
            }
        }

        public virtual ICollection<CourseDefinitionEntryDTO> Coursedefinitionentrys { 
            get {
                if (HasCo == false) {
                        throw new SyrotecClassNotEagerLoadedException();
                }
                return _Coursedefinitionentrys;
            }
            set
            {
                this._Coursedefinitionentrys = value;
            }
        }
    }

}
