/*
 * Carries one voucher transaction row between the data layer and its callers. It has optional
 * organization, finance type and voucher references, and each can only be read when the matching
 * include flag was set at construction. The includes constructor turns exact include names into
 * the three flags, and the mapper fills the references afterwards through the setters. GetColumns
 * and GetValues produce column names and literal values in the same order for building a row
 * statement.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using Newtonsoft.Json;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// Data Transfer Object for Vouchertransactions
	/// </summary>
	public class VoucherTransActionDTO : IDTO
	{
	  public VoucherTransActionDTO()
	  {
		 // The includes constructor does not set these, so a DTO built from an include list keeps
		 // Version null rather than 0 until it is assigned.
		 Version = 0;
		 Count = 0;
		  HasOr = false;
		  HasFi = false;
		  HasVo = false;
		}
		public VoucherTransActionDTO(List<string> includes)
		{
			foreach (var i in includes)
			{
				// Only exact names count: nested entries such as "Organization.X" and unknown
				// names are skipped, and the "Voucherslocal" entry controls the Voucher property.
				switch (i)
				{
					case "Organization":
						HasOr = true;
						break;
					case "Financetype":
						HasFi = true;
						break;
					case "Voucherslocal":
						HasVo = true;
						break;
				}
			}
		}
	  public int Id{get;set;}
	  public int? Version{get;set;}
	  public int OrganizationId{get;set;}
	  public DateTime Bookdatetime{get;set;}
	  public int Zcount{get;set;}
	  public DateTime Businessdate{get;set;}
	  public int VoucherId{get;set;}
	  public long? TabledataId{get;set;}
	  public long? TableheaderId{get;set;}
	  public int FinancetypeId{get;set;}
	  public long? Balance{get;set;}
	  public int Count{get;set;}
	  public int? SalesarticleId{get;set;}
		private OrganizationDTO _Organization;
		[JsonIgnore] public bool HasOr { get; private set; }
		public virtual OrganizationDTO Organization 
		{
		 get
			{
				// A value stored through the setter stays hidden while HasOr is false; the getter
				// throws instead of returning null, so callers must request the include.
				if (HasOr)
				{
					return _Organization;
				}
				throw new AmadeusClassNotEagerLoadedException();
			}
			set 
			{
				_Organization = value;
			}
		}
		private FinanceTypeDTO _Financetype;
		[JsonIgnore] public bool HasFi { get; private set; }
		public virtual FinanceTypeDTO Financetype 
		{
		 get
			{
				if (HasFi)
				{
					return _Financetype;
				}
				throw new AmadeusClassNotEagerLoadedException();
			}
			set 
			{
				_Financetype = value;
			}
		}
		private VouchersLocalDTO _Voucher;
		[JsonIgnore] public bool HasVo { get; private set; }
		public virtual VouchersLocalDTO Voucher 
		{
		 get
			{
				if (HasVo)
				{
					return _Voucher;
				}
				throw new AmadeusClassNotEagerLoadedException();
			}
			set 
			{
				_Voucher = value;
			}
		}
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
			return "Vouchertransactions";
		}
		public string GetColumns()
		{
			return "id, version, organization_id, bookdatetime, zcount, businessdate, voucher_id, tabledata_id, tableheader_id, financetype_id, balance, count, salesarticle_id";
		}
		public string GetValues()
		{
			 // Values follow GetColumns order, nullable fields become the bare word null, and both
			 // dates are quoted in invariant culture; e.g. Id 5, Version unset, OrganizationId 3
			 // begins "5, null, 3, '".
			 return Id +", "+(Version.HasValue ? Version.ToString() : "null")+", "+OrganizationId+", '"+Bookdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"', "+Zcount+", '"+Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"', "+VoucherId+", "+(TabledataId.HasValue ? TabledataId.ToString() : "null")+", "+(TableheaderId.HasValue ? TableheaderId.ToString() : "null")+", "+FinancetypeId+", "+(Balance.HasValue ? Balance.ToString() : "null")+", "+Count+", "+(SalesarticleId.HasValue ? SalesarticleId.ToString() : "null");
		}
	}
}
