/*
 * Carries one stock article supergroup row, which the recipe item DTO exposes as Lager, with its
 * scalar columns and guarded relations. Each related object or collection is readable only if the
 * includes constructor set its flag; otherwise the getter throws
 * SyrotecClassNotEagerLoadedException. GetColumns and GetValues describe the row in matching
 * column order, and EscapeSql quotes and escapes the text values. The three compare getters expose
 * Id, Name and Number.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class StockArticlesuperGroupDTO : IDTO
    {
        /// <summary>
        /// Defaults are the single-character text flags "Y" for active and "N" for main, Version 0,
        /// and every relation flag off.
        /// </summary>
        public StockArticlesuperGroupDTO()
        {
            Version = 0;
            IsActive = "Y";
            IsMain = "N";
            HasOr = false;
            HasPr = false;
            HasOp = false;
            HasSt = false;
            HasSto = false;
            HasStoc = false;
            HasStock = false;
        }
        /// <summary>
        /// Names are matched exactly and case-sensitively. IsActive, IsMain and Version are not set
        /// here, unlike in the parameterless constructor, so GetValues writes null for them unless
        /// they are assigned.
        /// </summary>
        public StockArticlesuperGroupDTO(List<string> includes)
        {

            foreach (string name in includes)
            {

                switch (name)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Printerdevice":
                        HasPr = true;
                        break;
                    case "Operationsprofiles":
                        HasOp = true;
                        break;
                    case "Stockarticledetails":
                        HasSt = true;
                        break;
                    // This include name turns on StockordertransactionsMainlager, not a property
                    // of the same name.
                    case "StockordertransactionStockarticlesupergroupNavigations":
                        HasSto = true;
                        break;
                    case "Stockarticlerecipeitems":
                        HasStoc = true;
                        break;
                    // This include name turns on StockordertransactionsLager.
                    case "StockordertransactionStockarticlesupergroups":
                        HasStock = true;
                        break;
                }
            }
        }
        public int Id { get; set; }
        public int? Version { get; set; }
        public bool HasOr { get; private set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public bool HasPr { get; private set; }
        public int? PrinterdeviceId { get; set; }
        public string IsMain { get; set; }

        /// <summary>
        /// Id and Number are non-nullable ints, so their compare getters never return null, while
        /// Name may.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        public string GetNameOrNullForCompare()
        {
            return Name;
        }

        public long? GetNumberOrNullForCompare()
        {
            return Number;
        }


        public string GetTableName()
        {
            return "Stockarticlesupergroups";
        }

        public string GetColumns()
        {
		    // Order must match GetValues position by position.
		    return "id, version, organization_id, is_active, number, name, description, image, printerdevice_id, is_main";
        }

        /// <summary>
        /// Strings are escaped and wrapped in single quotes, and null strings become bare null.
        /// Example: Id 7, Version 0, OrganizationId 1, Number 3, Name "it's", defaults for the
        /// flags and other fields null gives "7, 0, 1, 'Y', 3, 'it''s', null, null, null, 'N'".
        /// </summary>
        public string GetValues()
        {
		    return "" + Id +
                   ", " +
                   (Version != null ? "" + Version : "null") +
                   ", " +
                   OrganizationId +
                   ", " +
                   (IsActive == null ? "null" : "'" + EscapeSql(IsActive) + "'") +
                   ", " +
                   Number +
                   ", " +
                   (Name == null ? "null" : "'" + EscapeSql(Name) + "'") +
                   ", " +
                   (Description == null ? "null" : "'" + EscapeSql(Description) + "'") +
                   ", " +
                   (Image == null ? "null" : "'" + EscapeSql(Image) + "'") +
                   ", " +
                   (PrinterdeviceId != null ? "" + PrinterdeviceId : "null") +
                   ", " +
                   (IsMain == null ? "null" : "'" + EscapeSql(IsMain) + "'");
        }

        /// <summary>
        /// Doubles every backslash and every single quote, so "a'b" becomes "a''b". Callers in
        /// GetValues check for null first, because Replace on a null value would throw.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private OrganizationDTO _Organization;



        public virtual OrganizationDTO Organization
        {
            get
            {
                // Same guard pattern as the recipe item DTO: the flag, not the stored value,
                // decides whether reading is allowed.
                if (!HasOr)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Organization;
            }
            set
            {
                _Organization = value;
            }
        }


        private PrinterDeviceDTO _Printerdevice;



        public virtual PrinterDeviceDTO Printerdevice
        {
            get
            {
                if (!HasPr)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Printerdevice;
            }
            set
            {
                _Printerdevice = value;
            }
        }


        private ICollection<OperationsProfileDTO> _Operationsprofiles;
        public bool HasOp { get; private set; }


        /// <summary>
        /// Collection relations use the same guard; the getter returns whatever was assigned, which
        /// is null until the setter runs, not an empty collection.
        /// </summary>
        public virtual ICollection<OperationsProfileDTO> Operationsprofiles
        {
            get
            {
                if (!HasOp)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Operationsprofiles;
            }
            set
            {
                _Operationsprofiles = value;
            }
        }


        private ICollection<StockArticleDetailDTO> _Stockarticledetails;
        public bool HasSt { get; private set; }


        public virtual ICollection<StockArticleDetailDTO> Stockarticledetails
        {
            get
            {
                if (!HasSt)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockarticledetails;
            }
            set
            {
                _Stockarticledetails = value;
            }
        }


        private ICollection<StockOrderTransActionDTO> _StockordertransactionsMainlager;
        public bool HasSto { get; private set; }


        public virtual ICollection<StockOrderTransActionDTO> StockordertransactionsMainlager
        {
            get
            {
                if (!HasSto)
                    throw new SyrotecClassNotEagerLoadedException();
                return _StockordertransactionsMainlager;
            }
            set
            {
                _StockordertransactionsMainlager = value;
            }
        }


        private ICollection<StockArticleRecipeItemDTO> _Stockarticlerecipeitems;
        public bool HasStoc { get; private set; }


        /// <summary>
        /// Guarded by HasStoc, set by the "Stockarticlerecipeitems" include. These items are recipe
        /// item DTOs whose own Lager relation points back to a supergroup.
        /// </summary>
        public virtual ICollection<StockArticleRecipeItemDTO> Stockarticlerecipeitems
        {
            get
            {
                if (!HasStoc)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockarticlerecipeitems;
            }
            set
            {
                _Stockarticlerecipeitems = value;
            }
        }


        private ICollection<StockOrderTransActionDTO> _StockordertransactionsLager;
        public bool HasStock { get; private set; }


        public virtual ICollection<StockOrderTransActionDTO> StockordertransactionsLager
        {
            get
            {
                if (!HasStock)
                    throw new SyrotecClassNotEagerLoadedException();
                return _StockordertransactionsLager;
            }
            set
            {
                _StockordertransactionsLager = value;
            }
        }
    }
}
