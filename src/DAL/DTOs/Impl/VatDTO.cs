/*
 * Holds one VAT rate row with optional related collections, and renders its scalar values as a
 * comma-separated SQL value list for a fixed column list of the Vats table. The include-list
 * constructor turns requested relation names into Has flags. Each related property's getter throws
 * SyrotecClassNotEagerLoadedException while its flag is false, so reading a relation that was not
 * requested fails instead of returning null. GetColumns and GetValues must stay in step, column
 * for column.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class VatDTO : IDTO
    {
        /// <summary>
        /// Defaults for a DTO built without includes: Version 0, IsActive "Y", Factor 0,
        /// VatRateType 1, and every relation flag false, so every relation getter throws.
        /// </summary>
        public VatDTO()
        {
            Version = 0;
			IsActive = "Y";
			Factor = 0L;
			VatRateType = 1;
			HasOr = false;
			HasTa = false;
			HasVa = false;
			HasCa = false;
			HasSa = false;
			HasCat = false;
			HasVat = false;
			HasTab = false;
			HasSal = false;
			HasCate = false;
			HasSale = false;
			HasSales = false;
		}

        /// <summary>
        /// This constructor does not chain to the parameterless one, so only flags are set; Version
        /// stays null, IsActive null and VatRateType 0 until assigned. Names match exactly and
        /// case-sensitively, and unknown names are skipped. Repeats are harmless, and a null list
        /// throws when the loop starts. A nested path such as "Organization.Vats" matches no case
        /// here.
        /// </summary>
        public VatDTO(List<string> includes)
        {
			foreach (string incld in includes)
			{
				switch (incld)
				{
                case "Organization":
					HasOr = true;
					break;
                case "Tabledataarchives":
					HasTa = true;
					break;
                // Include names do not always echo the property they unlock: this one sets HasVa,
                // which guards VatchangejournalsTargetVatFK, while "VatchangejournalVats" guards
                // VatchangejournalsSourceVatFK.
                case "VatchangejournalVatNavigations":
					HasVa = true;
					break;
                case "CategoryVatNavigations":
					HasCa = true;
					break;
                case "SalesarticlepriceVat1":
					HasSa = true;
					break;
                case "CategoryVat1":
					HasCat = true;
					break;
                case "VatchangejournalVats":
					HasVat = true;
					break;
                case "Tabledatas":
					HasTab = true;
					break;
                case "SalesarticlepriceVats":
					HasSal = true;
					break;
                case "CategoryVats":
					HasCate = true;
					break;
                case "SalesarticlepriceVatNavigations":
					HasSale = true;
					break;
                case "Salesarticletransfers":
					HasSales = true;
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

public long Factor { get; set; } 

public string Label { get; set; } 

public string Description1 { get; set; } 

public string Description2 { get; set; } 

public string Description3 { get; set; } 

public string Description4 { get; set; } 

public string Description5 { get; set; } 

public int VatRateType { get; set; } 



        /// <summary>
        /// Id and Number are int, so these compare helpers widen them to long? and never return
        /// null; only the name helper can yield null.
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
			return "Vats";
		}


		/// <summary>
		/// Sixteen columns, in the same order in which GetValues emits its values. Adding or moving
		/// a property means changing both strings in step.
		/// </summary>
		public string GetColumns()
		{
			return "id, version, organization_id, is_active, number, name, description, image, factor, label, description1, description2, description3, description4, description5, vat_rate_type";
		}

		/// <summary>
		/// Doubles backslashes and single quotes for use inside a quoted literal, so a'b\c becomes
		/// a''b\\c. A null value would throw, which is why callers test for null first.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Strings are escaped and wrapped in single quotes, while null strings and a null Version
		/// become the bare word null. Numbers are written with ToString. For example, Id 3 with
		/// Version null starts the list as "3, null, ", and Name "Std" appears as 'Std'. The last
		/// value has no trailing separator.
		/// </summary>
		public string GetValues()
		{
			string retVal = "";

			retVal += Id.ToString() + ", ";
			retVal += (Version.HasValue ? Version.ToString() : "null") + ", ";
			retVal += OrganizationId.ToString() + ", ";
			retVal += (IsActive==null? ("null") : ("'" + EscapeSql(IsActive) + "'")) + ", ";
			retVal += Number.ToString() + ", ";
			retVal += (Name==null? ("null") : ("'" + EscapeSql(Name) + "'")) + ", ";
			retVal += (Description==null? ("null") : ("'" + EscapeSql(Description) + "'")) + ", ";
			retVal += (Image==null? ("null") : ("'" + EscapeSql(Image) + "'")) + ", ";
			retVal += Factor.ToString() + ", ";
			retVal += (Label==null? ("null") : ("'" + EscapeSql(Label) + "'")) + ", ";
			retVal += (Description1==null? ("null") : ("'" + EscapeSql(Description1) + "'")) + ", ";
			retVal += (Description2==null? ("null") : ("'" + EscapeSql(Description2) + "'")) + ", ";
			retVal += (Description3==null? ("null") : ("'" + EscapeSql(Description3) + "'")) + ", ";
			retVal += (Description4==null? ("null") : ("'" + EscapeSql(Description4) + "'")) + ", ";
			retVal += (Description5==null? ("null") : ("'" + EscapeSql(Description5) + "'")) + ", ";
			retVal += VatRateType.ToString();
			return retVal;
		}
		
		private OrganizationDTO _Organization;
		/// <summary>
		/// Has flags have private setters and are assigned only in the constructors. The
		/// Organization setter stores a value regardless of HasOr, but the getter still refuses to
		/// return it while the flag is false.
		/// </summary>
		public bool HasOr { get; private set; }

		public virtual OrganizationDTO Organization
		{
			get
			{
				if (!HasOr)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _Organization;
			}
			set
			{
				_Organization = value;
			}
		}
		
  private ICollection<TableDataArchiveDTO> _Tabledataarchives;
		/// <summary>
		/// Every collection getter below follows the same rule. It throws
		/// SyrotecClassNotEagerLoadedException unless its flag was set by the matching include
		/// name.
		/// </summary>
		public bool HasTa { get; private set; }

		public virtual ICollection<TableDataArchiveDTO> Tabledataarchives
		{
			get
			{
				if (!HasTa)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _Tabledataarchives;
			}
			set
			{
				_Tabledataarchives = value;
			}
		}
		
  private ICollection<VatChangeJournalDTO> _VatchangejournalsTargetVatFK;
		public bool HasVa { get; private set; }

		public virtual ICollection<VatChangeJournalDTO> VatchangejournalsTargetVatFK
		{
			get
			{
				if (!HasVa)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _VatchangejournalsTargetVatFK;
			}
			set
			{
				_VatchangejournalsTargetVatFK = value;
			}
		}
		
  private ICollection<CategoryDTO> _CategorysVat2;
		public bool HasCa { get; private set; }

		public virtual ICollection<CategoryDTO> CategorysVat2
		{
			get
			{
				if (!HasCa)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _CategorysVat2;
			}
			set
			{
				_CategorysVat2 = value;
			}
		}
		
  private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVat3;
		public bool HasSa { get; private set; }

		public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVat3
		{
			get
			{
				if (!HasSa)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _SalesarticlepricesVat3;
			}
			set
			{
				_SalesarticlepricesVat3 = value;
			}
		}
		
  private ICollection<CategoryDTO> _CategorysVat3;
		public bool HasCat { get; private set; }

		public virtual ICollection<CategoryDTO> CategorysVat3
		{
			get
			{
				if (!HasCat)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _CategorysVat3;
			}
			set
			{
				_CategorysVat3 = value;
			}
		}
		
  private ICollection<VatChangeJournalDTO> _VatchangejournalsSourceVatFK;
		public bool HasVat { get; private set; }

		public virtual ICollection<VatChangeJournalDTO> VatchangejournalsSourceVatFK
		{
			get
			{
				if (!HasVat)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _VatchangejournalsSourceVatFK;
			}
			set
			{
				_VatchangejournalsSourceVatFK = value;
			}
		}
		
  private ICollection<TableDataDTO> _Tabledatas;
		public bool HasTab { get; private set; }

		public virtual ICollection<TableDataDTO> Tabledatas
		{
			get
			{
				if (!HasTab)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _Tabledatas;
			}
			set
			{
				_Tabledatas = value;
			}
		}
		
  private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVat1;
		public bool HasSal { get; private set; }

		public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVat1
		{
			get
			{
				if (!HasSal)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _SalesarticlepricesVat1;
			}
			set
			{
				_SalesarticlepricesVat1 = value;
			}
		}
		
  private ICollection<CategoryDTO> _CategorysVat1;
		public bool HasCate { get; private set; }

		public virtual ICollection<CategoryDTO> CategorysVat1
		{
			get
			{
				if (!HasCate)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _CategorysVat1;
			}
			set
			{
				_CategorysVat1 = value;
			}
		}
		
  private ICollection<SalesArticlePriceDTO> _SalesarticlepricesVat2;
		public bool HasSale { get; private set; }

		public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesVat2
		{
			get
			{
				if (!HasSale)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _SalesarticlepricesVat2;
			}
			set
			{
				_SalesarticlepricesVat2 = value;
			}
		}
		
  private ICollection<SalesArticleTransferDTO> _Salesarticletransfers;
		public bool HasSales { get; private set; }

		/// <summary>
		/// As with the other collections, when the flag is set but no value was assigned, the
		/// getter returns null rather than an empty collection.
		/// </summary>
		public virtual ICollection<SalesArticleTransferDTO> Salesarticletransfers
		{
			get
			{
				if (!HasSales)
				{
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _Salesarticletransfers;
			}
			set
			{
				_Salesarticletransfers = value;
			}
		}
		
    }
}
