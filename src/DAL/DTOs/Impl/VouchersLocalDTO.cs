/*
 * Carries one row of the "Voucherslocals" table: sixteen column values plus four related objects.
 * Each related object can be read only when its flag was raised by the include-list constructor.
 * GetColumns and GetValues return the column names and their SQL literals in the same order, so
 * the two strings line up position by position.
 */
using System;
using System.Collections.Generic;

using quaridex.DAL.dtos;


namespace quaridex.DAL.dtos.impl
{

	public class VouchersLocalDTO : IDTO
	{
		/// <summary>
		/// Defaults for a new voucher: type "VALUE", active "Y", amounts and version 0. Created is
		/// DateTime's default, which GetValues writes as 0001-01-01 00:00:00.
		/// </summary>
		public VouchersLocalDTO()
		{
			Type = "VALUE";
			NegativeAmount = 0;
			Version = 0;
			IsActive = "Y";
			StartAmount = 0;
			Created = new DateTime();
			HasOr = false;
			HasDe = false;
			HasFi = false;
			HasVo = false;
		}

		/// <summary>
		/// Matches whole names only, so "Organization.Address" sets no flag here; unknown names are
		/// ignored.
		/// </summary>
		public VouchersLocalDTO(List<string> includes)
		{
			foreach(string include in includes)
			{
				switch(include)
				{
					case "Organization":
						HasOr = true;
						break;
					case "Debitor":
						HasDe = true;
						break;
					case "Financialserviceprovider":
						HasFi = true;
						break;
					case "Vouchertransactions":
						HasVo = true;
						break;
				}
			}
		}

		public bool HasOr
		{
			get;
			private set;
		}
		public bool HasDe
		{
			get;
			private set;
		}
		public bool HasFi
		{
			get;
			private set;
		}
		public bool HasVo
		{
			get;
			private set;
		}

		private OrganizationDTO _Organization;
		private DebitorDTO _Debitor;
		private FinancialServiceProviderDTO _Financialserviceprovider;
		private ICollection<VoucherTransActionDTO> _Vouchertransactions;

		public int Id { get; set; }

		public Nullable<int> Version { get; set; }

		public int OrganizationId { get; set; }

		public string IsActive { get; set; }

		public int Number { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public string Image { get; set; }

		public Nullable<int> DebitorId { get; set; }

		public string Qrcode { get; set; }

		public Int64 NegativeAmount { get; set; }

		public string Type { get; set; }

		public Int64 StartAmount { get; set; }

		public int FinancialserviceproviderId { get; set; }

		public DateTime Created { get; set; }

		public DateTime? ValidUntil { get; set; }


		/// <summary>
		/// Id is a non-nullable int, so this never returns null despite the nullable type.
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
			return ((long)Number);
		}

		public string GetTableName()
		{
			return "Voucherslocals";
		}

		public string GetColumns()
		{
			return "id, version, organization_id, is_active, number, name, description, image, debitor_id, qrcode, negative_amount, type, start_amount, financialserviceprovider_id, created, valid_until";
		}

		/// <summary>
		/// Doubles backslashes first, then single quotes: it's becomes it''s, and a\b becomes a\\b.
		/// Doing them in the other order would not double a quote differently, but the backslash
		/// pass must not see backslashes added later.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		public string GetValues()
		{
			// Null strings and empty nullables become the bare word null; everything else is
			// quoted and escaped. Created is always quoted, and ValidUntil is quoted only when
			// set, both in invariant yyyy-MM-dd HH:mm:ss form. Example: Name "A" and DebitorId
			// unset give ..., 'A', ..., null, ...
			return Id + ", "
				+ (Version.HasValue ? Version.ToString() : "null") + ", "
				+ OrganizationId + ", "
				+ (IsActive==null ? "null" : ("'" + EscapeSql(IsActive) + "'")) + ", "
				+ Number + ", "
				+ (Name==null ? "null" : ("'" + EscapeSql(Name) + "'")) + ", "
				+ (Description==null ? "null" : ("'" + EscapeSql(Description) + "'")) + ", "
				+ (Image==null ? "null" : ("'" + EscapeSql(Image) + "'")) + ", "
				+ (DebitorId.HasValue ? DebitorId.ToString() : "null") + ", "
				+ (Qrcode==null ? "null" : ("'" + EscapeSql(Qrcode) + "'")) + ", "
				+ NegativeAmount + ", "
				+ (Type==null ? "null" : ("'" + EscapeSql(Type) + "'")) + ", "
				+ StartAmount + ", "
				+ FinancialserviceproviderId + ", '"
				+ Created.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', "
				+ (ValidUntil.HasValue ? ("'" + (ValidUntil.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "'") : "null");
		}


		#region Extensions
		/// <summary>
		/// The setter never checks HasOr, but the getter throws unless the flag is set, so a value
		/// stored without the flag cannot be read back.
		/// </summary>
		public virtual OrganizationDTO Organization {
			get {
				if (!HasOr)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Organization;
			}
			set {
				_Organization = value;
			}
		}
		#endregion

		#region Extensions
		public virtual DebitorDTO Debitor {
			get {
				if (!HasDe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Debitor;
			}
			set {
				_Debitor = value;
			}
		}
		#endregion

		#region Extensions
		public virtual FinancialServiceProviderDTO Financialserviceprovider {
			get {
				if (!HasFi)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Financialserviceprovider;
			}
			set {
				_Financialserviceprovider = value;
			}
		}
		#endregion

		#region Extensions
		/// <summary>
		/// Returns whatever collection was assigned, which may be null even when HasVo is set.
		/// </summary>
		public virtual ICollection<VoucherTransActionDTO> Vouchertransactions {
			get {
				if (!HasVo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Vouchertransactions;
			}
			set {
				_Vouchertransactions = value;
			}
		}
		#endregion

	}
}
