/*
 * Holds one Debitors row as a transfer object whose related objects can only be read if they were
 * requested when the object was built. The includes constructor turns each requested relation name
 * into one of the Has flags. Every navigation getter checks its flag and throws
 * AmadeusClassNotEagerLoadedException when the flag is false. The flags have private setters, so
 * only the constructors decide them. GetTableName, GetColumns and GetValues together describe the
 * row as a table name, a column list and a matching list of SQL literals.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	public class DebitorDTO : IDTO
    	{
        	/// <summary>
        	/// Set only by the includes constructor, and fixed for the life of the object
        	/// afterwards.
        	/// </summary>
        	public bool HasOr { get; private set; }
        	public bool HasIn { get; private set; }
        	public bool HasJu { get; private set; }
        	public bool HasNa { get; private set; }
        	public bool HasPo { get; private set; }
        	public bool HasTa { get; private set; }
        	public bool HasDd { get; private set; }
        	public bool HasTab { get; private set; }
        	public bool HasTabl { get; private set; }
        	public bool HasVo { get; private set; }
        	public bool HasTable { get; private set; }
        	/// <summary>
        	/// Every navigation getter throws on an object built this way, since no flag can be
        	/// turned on later. Version starts at 0 and IsActive at "Y".
        	/// </summary>
        	public DebitorDTO()
        	{	HasOr = false;
            		HasIn = false;
            		HasJu = false;
            		HasNa = false;
            		HasPo = false;
            		HasTa = false;
            		HasDd = false;
            		HasTab = false;
            		HasTabl = false;
            		HasVo = false;
            		HasTable = false;
            		Version = 0;
            		IsActive = "Y";
        	}
        	/// <summary>
        	/// Unlike the parameterless constructor, this one leaves Version and IsActive null.
        	/// Duplicate names just set the same flag again.
        	/// </summary>
        	public DebitorDTO(List<string> includes)
        	{
            		foreach (string include in includes)
            		{
                		// Matching is exact and case sensitive. "Organization" sets HasOr, but
                		// "organization" or a dotted path such as "Organization.Name" sets
                		// nothing, and unknown names are ignored. Some keys differ from the
                		// property they unlock: "Juristicperson" unlocks Jurperson,
                		// "Naturalperson" unlocks Natperson, "TableheaderarchiveDebitors" unlocks
                		// TableheaderarchivesCollectiveInvoiceDebitor and "TableheaderDebitors"
                		// unlocks TableheadersCollectiveInvoiceDebitor.
                		switch (include)
                		{
                    			case "Organization": HasOr = true; break;
                    			case "Inhousecardgroup": HasIn = true; break;
                    			case "Juristicperson": HasJu = true; break;
                    			case "Naturalperson": HasNa = true; break;
                    			case "Postaladdress": HasPo = true; break;
                    			case "TableheaderarchiveDebitors": HasTa = true; break;
                    			case "Ddweakcredits": HasDd = true; break;
                    			case "TableheaderDebitorNavigations": HasTab = true; break;
                    			case "TableheaderarchiveDebitorNavigations": HasTabl = true; break;
                    			case "Voucherslocals": HasVo = true; break;
                    			case "TableheaderDebitors": HasTable = true; break;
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
        	public int? NatpersonId { get; set; }
        	public int? JurpersonId { get; set; }
        	public int? PostaladdressId { get; set; }
        	public string SourceSystem { get; set; }
        	public string SourceId { get; set; }
        	public string Code { get; set; }
        	public string Taxidentification { get; set; }
        	public int? InhousecardgroupId { get; set; }
        	/// <summary>
        	/// Widens Id to long. The result is never null, and an object whose Id was never set
        	/// gives 0.
        	/// </summary>
        	public long? GetIdOrNullForCompare()
        	{
            		return Id;
        	}
        	/// <summary>
        	/// Always returns null, so comparisons by name have nothing to use for this type.
        	/// </summary>
        	public string GetNameOrNullForCompare()
        	{
            		return null;
        	}
        	/// <summary>
        	/// Widens Number to long. Like the id, the result is never null.
        	/// </summary>
        	public long? GetNumberOrNullForCompare()
        	{
            		return Number;
        	}
        	public string GetTableName()
        	{
            		return "Debitors";
        	}
        	/// <summary>
        	/// The sixteen column names here are in the same order as the sixteen values GetValues
        	/// produces, so a new property has to go at the same position in both.
        	/// </summary>
        	public string GetColumns()
        	{
            		return "id, version, organization_id, is_active, number, name, description, image, natperson_id, jurperson_id, postaladdress_id, source_system, source_id, code, taxidentification, inhousecardgroup_id";
        	}
        	/// <summary>
        	/// Nullable numbers and null strings become the bare word null. Non-null strings are
        	/// escaped and wrapped in single quotes, and plain ints are written as they are. For
        	/// example, Id 7, Version null, OrganizationId 2, IsActive "Y", Number 100 and Name
        	/// "O'Neil" give text that starts "7, null, 2, 'Y', 100, 'O''Neil', ...".
        	/// </summary>
        	public string GetValues()
        	{
            		return Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + EscapeSqlString(IsActive) + "'") + ", " + Number + ", " + (Name == null ? "null" : "'" + EscapeSqlString(Name) + "'") + ", " + (Description == null ? "null" : "'" + EscapeSqlString(Description) + "'") + ", " + (Image == null ? "null" : "'" + EscapeSqlString(Image) + "'") + ", " + (NatpersonId.HasValue ? NatpersonId.ToString() : "null") + ", " + (JurpersonId.HasValue ? JurpersonId.ToString() : "null") + ", " + (PostaladdressId.HasValue ? PostaladdressId.ToString() : "null") + ", " + (SourceSystem == null ? "null" : "'" + EscapeSqlString(SourceSystem) + "'") + ", " + (SourceId == null ? "null" : "'" + EscapeSqlString(SourceId) + "'") + ", " + (Code == null ? "null" : "'" + EscapeSqlString(Code) + "'") + ", " + (Taxidentification == null ? "null" : "'" + EscapeSqlString(Taxidentification) + "'") + ", " + (InhousecardgroupId.HasValue ? InhousecardgroupId.ToString() : "null");
        	}
        	/// <summary>
        	/// Doubles each backslash and then each single quote, so a\b'c becomes a\\b''c. The
        	/// value must not be null, and GetValues checks for null before every call.
        	/// </summary>
        	private static string EscapeSqlString(string value)
        	{
            		return value.Replace("\\", "\\\\").Replace("'", "''");
        	}
        	/// <summary>
        	/// Each setter stores its value whatever the flag says, so a value assigned while the
        	/// flag is false is kept but cannot be read back through the getter.
        	/// </summary>
        	private OrganizationDTO _Organization;
        	public virtual OrganizationDTO Organization
        	{
            		get
            		{
                		// When the flag is set but nothing was assigned, the getter returns null
                		// rather than throwing.
                		if (!HasOr)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _Organization;
            		}
            		set
            		{
                		_Organization = value;
            		}
        	}
        	private InhouseCardGroupDTO _Inhousecardgroup;
        	public virtual InhouseCardGroupDTO Inhousecardgroup
       		{
            		get
            		{
                		if (!HasIn)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _Inhousecardgroup;
            		}
            		set
            		{
                		_Inhousecardgroup = value;
            		}
        	}
        	private JuristicPersonDTO _Jurperson;
        	public virtual JuristicPersonDTO Jurperson
        	{
            		get
            		{
                		if (!HasJu)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _Jurperson;
            		}
            		set
            		{
                		_Jurperson = value;
            		}
        	}
        	private NaturalPersonDTO _Natperson;
        	public virtual NaturalPersonDTO Natperson
        	{
            		get
            		{
                		if (!HasNa)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _Natperson;
            		}
            		set
            		{
                		_Natperson = value;
            		}
        	}
        	private PostalAddressDTO _Postaladdress;
        	public virtual PostalAddressDTO Postaladdress
        	{
            		get
            		{
                		if (!HasPo)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _Postaladdress;
            		}
            		set
            		{
                		_Postaladdress = value;
            		}
        	}
        	/// <summary>
        	/// Guarded by HasTa, which only the include name "TableheaderarchiveDebitors" turns on.
        	/// </summary>
        	private ICollection<TableHeaderArchiveDTO> _TableheaderarchivesCollectiveInvoiceDebitor;
        	public virtual ICollection<TableHeaderArchiveDTO> TableheaderarchivesCollectiveInvoiceDebitor
        	{
            		get
            		{
                		if (!HasTa)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _TableheaderarchivesCollectiveInvoiceDebitor;
            		}
            		set
            		{
                		_TableheaderarchivesCollectiveInvoiceDebitor = value;
            		}
        	}
        	/// <summary>
        	/// Returned exactly as assigned, so it may be null even when HasDd is set. Nothing in
        	/// this class creates an empty collection.
        	/// </summary>
        	private ICollection<DdweakCreditDTO> _Ddweakcredits;
        	public virtual ICollection<DdweakCreditDTO> Ddweakcredits
        	{
            		get
            		{
                		if (!HasDd)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _Ddweakcredits;
            		}
            		set
            		{
                		_Ddweakcredits = value;
            		}
        	}
        	/// <summary>
        	/// Guarded by HasTab, which "TableheaderDebitorNavigations" turns on.
        	/// </summary>
        	private ICollection<TableHeaderDTO> _TableheadersDebitor;
        	public virtual ICollection<TableHeaderDTO> TableheadersDebitor
        	{
            		get
            		{
                		if (!HasTab)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _TableheadersDebitor;
            		}
            		set
            		{
                		_TableheadersDebitor = value;
            		}
        	}
        	/// <summary>
        	/// Guarded by HasTabl, which "TableheaderarchiveDebitorNavigations" turns on, not by
        	/// HasTa, which guards the other archive collection.
        	/// </summary>
        	private ICollection<TableHeaderArchiveDTO> _TableheaderarchivesDebitor;
        	public virtual ICollection<TableHeaderArchiveDTO> TableheaderarchivesDebitor
        	{
            		get
            		{
                		if (!HasTabl)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _TableheaderarchivesDebitor;
            		}
            		set
            		{
                		_TableheaderarchivesDebitor = value;
            		}
        	}
        	/// <summary>
        	/// Guarded by HasVo, which "Voucherslocals" turns on.
        	/// </summary>
        	private ICollection<VouchersLocalDTO> _Voucherslocals;
        	public virtual ICollection<VouchersLocalDTO> Voucherslocals
        	{
            		get
            		{
                		if (!HasVo)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _Voucherslocals;
            		}
            		set
            		{
                		_Voucherslocals = value;
            		}
        	}
        	/// <summary>
        	/// Guarded by HasTable, which "TableheaderDebitors" turns on, not by the HasTab flag
        	/// that guards TableheadersDebitor.
        	/// </summary>
        	private ICollection<TableHeaderDTO> _TableheadersCollectiveInvoiceDebitor;
        	public virtual ICollection<TableHeaderDTO> TableheadersCollectiveInvoiceDebitor
        	{
            		get
            		{
                		if (!HasTable)
                		{
                    			throw new AmadeusClassNotEagerLoadedException();
                		}
                		return _TableheadersCollectiveInvoiceDebitor;
            		}
            		set
            		{
                		_TableheadersCollectiveInvoiceDebitor = value;
            		}
        	}
    	}

}
