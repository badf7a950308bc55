/*
 * Carries one stock article unit row between the data layer and callers, together with optional
 * related organization, price-formula and stock-article data. The list of include names given to
 * the constructor decides which related parts count as loaded. Reading a part that is not marked
 * as loaded throws SyrotecClassNotEagerLoadedException instead of returning null. GetColumns and
 * GetValues render the scalar fields as an SQL column list and a matching literal list, in the
 * same order.
 */
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class StockArticleUnitDTO : IDTO
    {
        /// <summary>
        /// Used when no include list is available, for example by object initializers. Every
        /// navigation flag is false, so every navigation getter on such an instance throws.
        /// </summary>
        public StockArticleUnitDTO()
        {
            Version = 0;

            IsActive = "Y";

            HasOr = false;
            HasSp = false;
            HasSt = false;
        }

        /// <summary>
        /// Include names must match exactly and case-sensitively, so "Organization.Users" on its
        /// own does not set HasOr, and unknown names are ignored. This constructor does not give
        /// Version or IsActive defaults, so they stay null until assigned. A null list throws at
        /// the foreach.
        /// </summary>
        public StockArticleUnitDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Specializedpriceformulas":
                        HasSp = true;
                        break;
                    case "Stockarticles":
                        HasSt = true;
                        break;
                }
            }
        }
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public long Measure { get; set; }
        public string Unit { get; set; }
        public string Package { get; set; }
        public long? GetIdOrNullForCompare() {return Id;}
        public string GetNameOrNullForCompare() {return Name;}
        public long? GetNumberOrNullForCompare() {return Number;}
        public string GetTableName()
        {
            return "Stockarticleunits";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, measure, unit, package";
        }

        /// <summary>
        /// Values follow the GetColumns order. Null strings and a null Version become the bare word
        /// null, and other strings are quoted after Escape. For example, Id 5, Version null,
        /// OrganizationId 2, IsActive "Y", Number 10, Name "Box's", Measure 1000, Unit "g" and all
        /// other strings null give: 5, null, 2, 'Y', 10, 'Box''s', null, null, 1000, 'g', null.
        /// </summary>
        public string GetValues()
        {
            return Id+", "+(Version.HasValue?""+Version:"null")+", "+OrganizationId+", "+(IsActive==null?"null":"'"+Escape(IsActive)+"'")+", "+Number+", "+(Name==null?"null":"'"+Escape(Name)+"'")+", "+(Description==null?"null":"'"+Escape(Description)+"'")+", "+(Image==null?"null":"'"+Escape(Image)+"'")+", "+Measure+", "+(Unit==null?"null":"'"+Escape(Unit)+"'")+", "+(Package==null?"null":"'"+Escape(Package)+"'");
        }

        /// <summary>
        /// Doubles each backslash and each single quote, so a\b'c becomes a\\b''c.
        /// </summary>
        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// These backing fields stay null until a mapper or caller assigns them. The Has flags, not
        /// these fields, decide whether a getter throws.
        /// </summary>
        private OrganizationDTO _Organization;
        private System.Collections.Generic.ICollection<SpecializedPriceFormulaDTO> _Specializedpriceformulas;
        private System.Collections.Generic.ICollection<StockArticleDTO> _Stockarticles;
        
        
        /// <summary>
        /// The setters are private and only the include-based constructor sets the flags to true,
        /// so they cannot change after construction.
        /// </summary>
        public bool HasOr { get; private set; }

        public bool HasSp { get; private set; }

        public bool HasSt { get; private set; }
        
        
        /// <summary>
        /// The setter does not check HasOr, so a value assigned on a DTO built without that flag
        /// still cannot be read back through the getter.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get{
                if (!HasOr) {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set {
                _Organization = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<SpecializedPriceFormulaDTO> Specializedpriceformulas
        {
            get{
                if (!HasSp) {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Specializedpriceformulas;
            }
            set {
                _Specializedpriceformulas = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<StockArticleDTO> Stockarticles
        {
            get{
                if (!HasSt) {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Stockarticles;
            }
            set {
                _Stockarticles = value;
            }
        }
    }
}
