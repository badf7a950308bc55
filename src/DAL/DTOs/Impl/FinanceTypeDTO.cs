/*
 * Holds one Financetypes row as a data object. It has scalar column properties, navigation
 * properties guarded by load flags, and methods that render the row as an SQL column list and a
 * matching list of literal values. A navigation property can be read only when its Has flag was
 * set by the include-list constructor; otherwise its getter throws
 * AmadeusClassNotEagerLoadedException. The parameterless constructor fills column defaults and
 * leaves every flag false. GetColumns and GetValues list the same 36 columns in the same order, so
 * each value lines up with the column at the same position.
 */
using System; 
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations; 

namespace quaridex.DAL.dtos.impl {

	public class FinanceTypeDTO : IDTO {

		/// <summary>
		/// Flag columns use "Y"/"N" strings. Every Has flag stays false, so reading any navigation
		/// property of an object built here throws.
		/// </summary>
		public FinanceTypeDTO()
		{
			FixedNumber = "N"; 
			IsActive = "Y"; 
			NegativeBalanceAllowed = "N"; 
			UseMixedAllowed = "N"; 
			MinimumSales = 0; 
			AddinfoRequired = "N"; 
			BookAfterAllowed = "N"; 
			Provisionable = "Y"; 
			// ClearingRelative starts at 100000000 and ClearingFactor at 1, and GetValues emits
			// them as those digits unless they are changed.
			ClearingRelative = 100000000; 
			ClearingAbsolute = 0; 
			Version = 0; 
			SortNumber = 0; 
			OpenAmountAllowed = "N"; 
			ClearingFactor = 1; 
			CanDrawback = "N"; 
			HasOr = false; 
			HasCa = false; 
			HasDe = false; 
			HasTa = false; 
			HasDo = false; 
			HasSa = false; 
			HasFi = false; 
			HasTab = false; 
			HasSal = false; 
			HasIn = false; 
			HasVo = false; 
			ExchangeRate = 0; 
			Istipp = "N"; 
			SalesarticleId = 0; 
			VatId = 0; 
		}

		/// <summary>
		/// Does not chain to the parameterless constructor, so column properties keep their type
		/// defaults here. Strings and nullable numbers are null and ints are 0, which GetValues
		/// renders as null and 0.
		/// </summary>
		public FinanceTypeDTO(List<string> includes) 
		{
			// A null list throws when enumerated, and an empty list leaves all flags false. A
			// duplicate name just sets the same flag again.
			foreach (string include in includes) { 
				// Matching is exact and case-sensitive, and unrecognised names are skipped without
				// error. For example, "organization" in lower case sets nothing.
				switch (include) { 
					case "Organization" : 
						HasOr = true; 
						break; 
					// Include names are relation names rather than flag or property names:
					// "Financecategory" enables Category and "Virtualdocument" enables
					// DefaultVdoc.
					case "Financecategory" : 
						HasCa = true; 
						break; 
					case "Virtualdocument" : 
						HasDe = true; 
						break; 
					case "Tabledataarchives" : 
						HasTa = true; 
						break; 
					case "Documents" : 
						HasDo = true; 
						break; 
					case "Salesarticles" : 
						HasSa = true; 
						break; 
					case "Financialserviceproviderassociations" : 
						HasFi = true; 
						break; 
					case "Tabledatas" : 
						HasTab = true; 
						break; 
					case "Salesarticletransfers" : 
						HasSal = true; 
						break; 
					case "Inhousecardroles" : 
						HasIn = true; 
						break; 
					case "Vouchertransactions" : 
						HasVo = true; 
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
		public int CategoryId { get; set; }
		public int? ClearingFactor { get; set; }
		public long? ClearingRelative { get; set; }
		public long? ClearingAbsolute { get; set; }
		public string Description1 { get; set; }
		public string Description2 { get; set; }
		public string Description3 { get; set; }
		public string Description4 { get; set; }
		public string Description5 { get; set; }
		public int? SortNumber { get; set; }
		public int? DefaultVdocId { get; set; }
		public long? MinimumSales { get; set; }
		public string CanDrawback { get; set; }
		public string OpenAmountAllowed { get; set; }
		public string NegativeBalanceAllowed { get; set; }
		public string UseMixedAllowed { get; set; }
		public string BookAfterAllowed { get; set; }
		public string AddinfoRequired { get; set; }
		public string FixedNumber { get; set; }
		public string Code { get; set; }
		public string Provisionable { get; set; }
		public string Selectionvbillids { get; set; }
		public string Selectioncardtype { get; set; }
		public string Istipp { get; set; }
		public int? SalesarticleId { get; set; }
		public long ExchangeRate { get; set; }
		public int VatId { get; set; }
		public string Selectionbinlist { get; set; }

		/// <summary>
		/// Each navigation getter checks its flag before returning the backing field. The setter
		/// never checks, so a value can be stored on an object that cannot read it back. When the
		/// flag is true but nothing was assigned, the getter returns null.
		/// </summary>
		public virtual OrganizationDTO Organization {
			get {
				if (!HasOr) throw new AmadeusClassNotEagerLoadedException();
				return _Organization;
			}
			set { _Organization = value; }
		}
		public virtual FinanceCategoryDTO Category {
			get {
				if (!HasCa) throw new AmadeusClassNotEagerLoadedException();
				return _Category;
			}
			set { _Category = value; }
		}
		public virtual VirtualDocumentDTO DefaultVdoc {
			get {
				if (!HasDe) throw new AmadeusClassNotEagerLoadedException();
				return _DefaultVdoc;
			}
			set { _DefaultVdoc = value; }
		}
		/// <summary>
		/// Collections follow the same guard pattern as the single references above. A collection
		/// is null unless a caller assigns one.
		/// </summary>
		public virtual ICollection<TableDataArchiveDTO> Tabledataarchives { 
			get { 
				if (!HasTa) throw new AmadeusClassNotEagerLoadedException();
				return _Tabledataarchives;
			}
			set { _Tabledataarchives = value; }
		}
		public virtual ICollection<DocumentDTO> Documents { 
			get { 
				if (!HasDo) throw new AmadeusClassNotEagerLoadedException();
				return _Documents;
			}
			set { _Documents = value; }
		}
		public virtual ICollection<SalesArticleDTO> Salesarticles { 
			get { 
				if (!HasSa) throw new AmadeusClassNotEagerLoadedException();
				return _Salesarticles;
			}
			set { _Salesarticles = value; }
		}
		public virtual ICollection<FinancialServiceProviderAssociationDTO> Financialserviceproviderassociations { 
			get { 
				if (!HasFi) throw new AmadeusClassNotEagerLoadedException();
				return _Financialserviceproviderassociations;
			}
			set { _Financialserviceproviderassociations = value; }
		}
		public virtual ICollection<TableDataDTO> Tabledatas { 
			get { 
				if (!HasTab) throw new AmadeusClassNotEagerLoadedException();
				return _Tabledatas;
			}
			set { _Tabledatas = value; }
		}
		public virtual ICollection<SalesArticleTransferDTO> Salesarticletransfers { 
			get { 
				if (!HasSal) throw new AmadeusClassNotEagerLoadedException();
				return _Salesarticletransfers;
			}
			set { _Salesarticletransfers = value; }
		}
		public virtual ICollection<InhouseCardRoleDTO> Inhousecardroles { 
			get { 
				if (!HasIn) throw new AmadeusClassNotEagerLoadedException();
				return _Inhousecardroles;
			}
			set { _Inhousecardroles = value; }
		}
		public virtual ICollection<VoucherTransActionDTO> Vouchertransactions { 
			get { 
				if (!HasVo) throw new AmadeusClassNotEagerLoadedException();
				return _Vouchertransactions;
			}
			set { _Vouchertransactions = value; }
		}

		/// <summary>
		/// The flags have private setters, so only the include-list constructor can turn them on.
		/// Once the object is constructed they cannot change.
		/// </summary>
		public bool HasOr { get; private set; }
		public bool HasCa { get; private set; }
		public bool HasDe { get; private set; }
		public bool HasTa { get; private set; }
		public bool HasDo { get; private set; }
		public bool HasSa { get; private set; }
		public bool HasFi { get; private set; }
		public bool HasTab { get; private set; }
		public bool HasSal { get; private set; }
		public bool HasIn { get; private set; }
		public bool HasVo { get; private set; }
		private OrganizationDTO _Organization;
		private FinanceCategoryDTO _Category;
		private VirtualDocumentDTO _DefaultVdoc;
		private ICollection<TableDataArchiveDTO> _Tabledataarchives;
		private ICollection<DocumentDTO> _Documents;
		private ICollection<SalesArticleDTO> _Salesarticles;
		private ICollection<FinancialServiceProviderAssociationDTO> _Financialserviceproviderassociations;
		private ICollection<TableDataDTO> _Tabledatas;
		private ICollection<SalesArticleTransferDTO> _Salesarticletransfers;
		private ICollection<InhouseCardRoleDTO> _Inhousecardroles;
		private ICollection<VoucherTransActionDTO> _Vouchertransactions;

		/// <summary>
		/// Id is a non-nullable int widened to long?, so this never returns null despite the name.
		/// </summary>
		public long? GetIdOrNullForCompare() {
			return this.Id;
		}

		public string GetNameOrNullForCompare() {
			return this.Name;
		}

		/// <summary>
		/// Like Id, Number is a non-nullable int, so the result always has a value (0 when unset).
		/// </summary>
		public long? GetNumberOrNullForCompare() {
			return this.Number;
		}

		/// <summary>
		/// This table name is used together with GetColumns and GetValues; neither of those strings
		/// contains it.
		/// </summary>
		public string GetTableName() {
			return "Financetypes";
		}

		/// <summary>
		/// This column order fixes the order GetValues must follow. A new column needs its value
		/// added at the same position there, or values shift onto the wrong columns.
		/// </summary>
		public string GetColumns() {
			return "id, version, organization_id, is_active, number, name, description, image, category_id, clearing_factor, clearing_relative, clearing_absolute, description1, description2, description3, description4, description5, sort_number, default_vdoc_id, minimum_sales, can_drawback, open_amount_allowed, negative_balance_allowed, use_mixed_allowed, book_after_allowed, addinfo_required, fixed_number, code, provisionable, selectionvbillids, selectioncardtype, istipp, salesarticle_id, exchange_rate, vat_id, selectionbinlist";
		}

		/// <summary>
		/// Doubles each backslash and each single quote. For example, it's\x becomes it''s\\x.
		/// Callers check for null first, because Replace on a null string throws.
		/// </summary>
		private static string EscapeSql(string value) {
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Builds comma-separated SQL literals. Non-nullable numbers are written directly, nullable
		/// numbers as their digits or the word null, and strings as escaped, single-quoted text or
		/// null. For a default-constructed object the output begins 0, 0, 0, 'Y', 0, null, null,
		/// null, 0, 1, 100000000, 0.
		/// </summary>
		public string GetValues() {
			return this.Id + ", " + 
			(this.Version.HasValue ? this.Version+"" : "null") + ", " + 
			this.OrganizationId + ", " + 
			(this.IsActive == null ? "null" : ("'" + EscapeSql(this.IsActive) + "'")) + ", " + 
			this.Number + ", " + 
			(this.Name == null ? "null" : ("'" + EscapeSql(this.Name) + "'")) + ", " + 
			(this.Description == null ? "null" : ("'" + EscapeSql(this.Description) + "'")) + ", " + 
			(this.Image == null ? "null" : ("'" + EscapeSql(this.Image) + "'")) + ", " + 
			this.CategoryId + ", " + 
			(this.ClearingFactor.HasValue ? this.ClearingFactor+"" : "null") + ", " + 
			(this.ClearingRelative.HasValue ? this.ClearingRelative+"" : "null") + ", " + 
			(this.ClearingAbsolute.HasValue ? this.ClearingAbsolute+"" : "null") + ", " + 
			(this.Description1 == null ? "null" : ("'" + EscapeSql(this.Description1) + "'")) + ", " + 
			(this.Description2 == null ? "null" : ("'" + EscapeSql(this.Description2) + "'")) + ", " + 
			(this.Description3 == null ? "null" : ("'" + EscapeSql(this.Description3) + "'")) + ", " + 
			(this.Description4 == null ? "null" : ("'" + EscapeSql(this.Description4) + "'")) + ", " + 
			(this.Description5 == null ? "null" : ("'" + EscapeSql(this.Description5) + "'")) + ", " + 
			(this.SortNumber.HasValue ? this.SortNumber+"" : "null") + ", " + 
			(this.DefaultVdocId.HasValue ? this.DefaultVdocId+"" : "null") + ", " + 
			(this.MinimumSales.HasValue ? this.MinimumSales+"" : "null") + ", " + 
			(this.CanDrawback == null ? "null" : ("'" + EscapeSql(this.CanDrawback) + "'")) + ", " + 
			(this.OpenAmountAllowed == null ? "null" : ("'" + EscapeSql(this.OpenAmountAllowed) + "'")) + ", " + 
			(this.NegativeBalanceAllowed == null ? "null" : ("'" + EscapeSql(this.NegativeBalanceAllowed) + "'")) + ", " + 
			(this.UseMixedAllowed == null ? "null" : ("'" + EscapeSql(this.UseMixedAllowed) + "'")) + ", " + 
			(this.BookAfterAllowed == null ? "null" : ("'" + EscapeSql(this.BookAfterAllowed) + "'")) + ", " + 
			(this.AddinfoRequired == null ? "null" : ("'" + EscapeSql(this.AddinfoRequired) + "'")) + ", " + 
			(this.FixedNumber == null ? "null" : ("'" + EscapeSql(this.FixedNumber) + "'")) + ", " + 
			(this.Code == null ? "null" : ("'" + EscapeSql(this.Code) + "'")) + ", " + 
			(this.Provisionable == null ? "null" : ("'" + EscapeSql(this.Provisionable) + "'")) + ", " + 
			(this.Selectionvbillids == null ? "null" : ("'" + EscapeSql(this.Selectionvbillids) + "'")) + ", " + 
			(this.Selectioncardtype == null ? "null" : ("'" + EscapeSql(this.Selectioncardtype) + "'")) + ", " + 
			(this.Istipp == null ? "null" : ("'" + EscapeSql(this.Istipp) + "'")) + ", " + 
			(this.SalesarticleId.HasValue ? this.SalesarticleId+"" : "null") + ", " + 
			this.ExchangeRate + ", " + 
			this.VatId + ", " + 
			(this.Selectionbinlist == null ? "null" : ("'" + EscapeSql(this.Selectionbinlist) + "'"));
		}
	}
}
