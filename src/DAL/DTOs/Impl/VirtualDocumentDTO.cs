/*
 * Carries one virtual document row between the data layer and its callers, together with optional
 * related organization, category, finance type and sales article price data. Which related values
 * can be read is fixed when the object is built: the include-list constructor turns exact relation
 * names into Has flags, and each navigation getter throws unless its flag is set. GetTableName,
 * GetColumns and GetValues describe the row as a table name, a column list and a matching list of
 * SQL literals. The compare helpers expose Id, Name and Number in a common nullable form.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{

    /* 
      * Data transfer definition class for table/view- VIRTUALDOCUMENT 
      */
    public class VirtualDocumentDTO : IDTO
    {
        /// <summary>
        /// Sets the values a new document starts with and turns every relation off, so every
        /// navigation getter on an instance built this way throws.
        /// </summary>
        public VirtualDocumentDTO()
        {
            this.MappingLocation = "PROFILE";
            this.Version = 0;
            this.IsActive = "Y";
            this.DocumentType = "BON";
            this.HasOr = false;
            this.HasCa = false;
            this.HasFi = false;
            this.HasSa = false;
            this.HasSal = false;
            this.HasSale = false;
            this.HasCat = false;
            this.HasCate = false;
            this.HasCateg = false;
            this.HasCatego = false;
            this.HasSales = false;
            this.HasSalesa = false;
        }
        /// <summary>
        /// Sets one flag for each recognised include. Names must match exactly, so dotted paths
        /// such as "Organization.X", different casing and unknown names set nothing, and repeated
        /// names are harmless. This constructor does not apply the parameterless one's defaults, so
        /// Version stays null and IsActive, DocumentType and MappingLocation stay null until they
        /// are assigned.
        /// </summary>
        public VirtualDocumentDTO(List<string> includes)
        {
            foreach(var include in includes)
            {
                switch(include)
                {
                    case "Organization": this.HasOr = true;
                                      break;
                    // Include names differ from property names: this one unlocks CategorysVbon2,
                    // "Financetypes" unlocks Financetypes, and
                    // "SalesarticlepriceVirtualdocumentNavigations" unlocks
                    // SalesarticlepricesVbon2.
                    case "CategoryVirtualdocumentNavigations": this.HasCa = true;
                                      break;
                    case "Financetypes": this.HasFi = true;
                                      break;
                    case "SalesarticlepriceVirtualdocumentNavigations": this.HasSa = true;
                                      break;
                    // The include suffixes 2, 1, 3 and s unlock SalesarticlepricesVbon4, Vbon3,
                    // Vbon5 and Vbon1 respectively, so the suffixes and the property numbers
                    // differ.
                    case "SalesarticlepriceVirtualdocument2": this.HasSal = true;
                                      break;
                    case "SalesarticlepriceVirtualdocument1": this.HasSale = true;
                                      break;
                    // The category include suffixes 2, 3, s and 1 unlock CategorysVbon4, Vbon5,
                    // Vbon1 and Vbon3 respectively.
                    case "CategoryVirtualdocument2": this.HasCat = true;
                                      break;
                    case "CategoryVirtualdocument3": this.HasCate = true;
                                      break;
                    case "CategoryVirtualdocuments": this.HasCateg = true;
                                      break;
                    case "CategoryVirtualdocument1": this.HasCatego = true;
                                      break;
                    case "SalesarticlepriceVirtualdocument3": this.HasSales = true;
                                      break;
                    case "SalesarticlepriceVirtualdocuments": this.HasSalesa = true;
                                      break;
                }


            }
        }
        public int Id { get; set; }

       /// <summary>
       /// Null unless assigned or set to 0 by the parameterless constructor; GetValues writes null
       /// as the bare word null.
       /// </summary>
       public Nullable<int> Version { get; set; }

       public int OrganizationId { get; set; }

       public int Number { get; set; }

       public string Name { get; set; }

       public string Description { get; set; }

       public string IsActive { get; set; }

       public string Image { get; set; }

       public string DocumentType { get; set; }

       public string MappingLocation { get; set; }

       public string Params { get; set; }


        /// <summary>
        /// Widens Id to long; the result is never null despite the nullable return type, and an Id
        /// of 0 yields 0.
        /// </summary>
        public Nullable<long> GetIdOrNullForCompare()
        {
            return (long)this.Id;
        }

        public string GetNameOrNullForCompare()
        {
            return this.Name;
        }

        /// <summary>
        /// Widens Number the same way; it never returns null.
        /// </summary>
        public Nullable<long> GetNumberOrNullForCompare()
        {
           return (long)this.Number;
        }

        public string GetTableName()
        {
            return "Virtualdocuments";
        }

        /// <summary>
        /// The column order must match GetValues position by position; both list eleven columns.
        /// </summary>
        public string GetColumns()
        {
            return "id, version, organization_id, number, name, description, is_active, image, document_type, mapping_location, params";
        }

        /// <summary>
        /// Numbers are written unquoted. Version and each string become the bare word null when
        /// null, and any other string is escaped and wrapped in single quotes. Example: an instance
        /// from the parameterless constructor with Id 5, OrganizationId 2, Number 7 and Name "It's"
        /// gives: 5, 0, 2, 7, 'It''s', null, 'Y', null, 'BON', 'PROFILE', null.
        /// </summary>
        public string GetValues()
        {
             return this.Id + ", " + (this.Version != null? this.Version.ToString() : "null") + ", " + this.OrganizationId + ", " + this.Number + ", " +  (this.Name == null? "null" : ("'" + EscapeSql(this.Name) + "'")) + ", " +  (this.Description == null? "null" : ("'" + EscapeSql(this.Description) + "'")) + ", " +  (this.IsActive == null? "null" : ("'" + EscapeSql(this.IsActive) + "'")) + ", " +  (this.Image == null? "null" : ("'" + EscapeSql(this.Image) + "'")) + ", " +  (this.DocumentType == null? "null" : ("'" + EscapeSql(this.DocumentType) + "'")) + ", " +  (this.MappingLocation == null? "null" : ("'" + EscapeSql(this.MappingLocation) + "'")) + ", " +  (this.Params == null? "null" : ("'" + EscapeSql(this.Params) + "'"));        }

        /// <summary>
        /// Doubles every backslash, then every single quote, so a\b'c becomes a\\b''c. The value
        /// must be non-null; GetValues checks for null before each call.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Every navigation property follows this pattern: the getter returns the stored value only
        /// when its Has flag is set and otherwise throws the not-eager-loaded exception. The setter
        /// stores the value whatever the flag, so a value assigned to a DTO built without the
        /// matching include cannot be read back.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (HasOr)
                {
                    return _Organization;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._Organization = value;
            }
        }

        public virtual ICollection<CategoryDTO> CategorysVbon2
        {
            get
            {
                if (HasCa)
                {
                    return _CategorysVbon2;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._CategorysVbon2 = value;
            }
        }

        public virtual ICollection<FinanceTypeDTO> Financetypes
        {
            get
            {
                if (HasFi)
                {
                    return _Financetypes;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._Financetypes = value;
            }
        }

        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVbon2
        {
            get
            {
                if (HasSa)
                {
                    return _SalesarticlepricesVbon2;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._SalesarticlepricesVbon2 = value;
            }
        }

        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVbon4
        {
            get
            {
                if (HasSal)
                {
                    return _SalesarticlepricesVbon4;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._SalesarticlepricesVbon4 = value;
            }
        }

        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVbon3
        {
            get
            {
                if (HasSale)
                {
                    return _SalesarticlepricesVbon3;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._SalesarticlepricesVbon3 = value;
            }
        }

        public virtual ICollection<CategoryDTO> CategorysVbon4
        {
            get
            {
                if (HasCat)
                {
                    return _CategorysVbon4;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._CategorysVbon4 = value;
            }
        }

        public virtual ICollection<CategoryDTO> CategorysVbon5
        {
            get
            {
                if (HasCate)
                {
                    return _CategorysVbon5;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._CategorysVbon5 = value;
            }
        }

        /// <summary>
        /// Unlocked by the include "CategoryVirtualdocuments", not by "CategoryVirtualdocument1".
        /// </summary>
        public virtual ICollection<CategoryDTO> CategorysVbon1
        {
            get
            {
                if (HasCateg)
                {
                    return _CategorysVbon1;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._CategorysVbon1 = value;
            }
        }

        public virtual ICollection<CategoryDTO> CategorysVbon3
        {
            get
            {
                if (HasCatego)
                {
                    return _CategorysVbon3;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._CategorysVbon3 = value;
            }
        }

        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVbon5
        {
            get
            {
                if (HasSales)
                {
                    return _SalesarticlepricesVbon5;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._SalesarticlepricesVbon5 = value;
            }
        }

        /// <summary>
        /// Unlocked by the include "SalesarticlepriceVirtualdocuments", not by the one ending in 1.
        /// </summary>
        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVbon1
        {
            get
            {
                if (HasSalesa)
                {
                    return _SalesarticlepricesVbon1;
                }
                else
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
            }
            set
            {
                this._SalesarticlepricesVbon1 = value;
            }
        }

        /// <summary>
        /// The flags have private setters and are assigned only in the constructors, so the set of
        /// readable relations cannot change after construction.
        /// </summary>
        public bool HasOr { get; private set; }

        public bool HasCa { get; private set; }

        public bool HasFi { get; private set; }

        public bool HasSa { get; private set; }

        public bool HasSal { get; private set; }

        public bool HasSale { get; private set; }

        public bool HasCat { get; private set; }

        public bool HasCate { get; private set; }

        public bool HasCateg { get; private set; }

        public bool HasCatego { get; private set; }

        public bool HasSales { get; private set; }

        public bool HasSalesa { get; private set; }

        /// <summary>
        /// The backing fields start null, so a getter whose flag is set but whose field was never
        /// assigned returns null rather than throwing.
        /// </summary>
        private OrganizationDTO _Organization;

        private ICollection<CategoryDTO> _CategorysVbon2;

        private ICollection<FinanceTypeDTO> _Financetypes;

        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVbon2;

        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVbon4;

        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVbon3;

        private ICollection<CategoryDTO> _CategorysVbon4;

        private ICollection<CategoryDTO> _CategorysVbon5;

        private ICollection<CategoryDTO> _CategorysVbon1;

        private ICollection<CategoryDTO> _CategorysVbon3;

        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVbon5;

        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVbon1;

    }
}
