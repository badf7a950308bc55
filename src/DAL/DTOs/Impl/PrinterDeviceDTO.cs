using System;
using System.Collections;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.DAL;
namespace quaridex.DAL.dtos.impl
{
/// <summary>
/// Transfer object for a row of the Printerdevices table; related records are only readable when
/// named in the includes passed to the constructor.
/// </summary>
public class PrinterDeviceDTO : IDTO
{
	private OrganizationDTO _Organization;
	private System.Collections.Generic.ICollection<PrinterruntimeInfoDTO> _Printerruntimeinfos;
	private System.Collections.Generic.ICollection<StockArticlesuperGroupDTO> _Stockarticlesupergroups;
	private System.Collections.Generic.ICollection<DocumentDTO> _Documents;
	private System.Collections.Generic.ICollection<PrinterruntimeInfoArchiveDTO> _Printerruntimeinfoarchives;
	/// <summary>
	/// Each Has flag marks one relationship as loaded; reading that relationship while its flag is
	/// false throws instead of returning null.
	/// </summary>
	public bool HasOr { get; private set; }
	public bool HasPr { get; private set; }
	public bool HasSt { get; private set; }
	public bool HasDo { get; private set; }
	public bool HasPri { get; private set; }
	/// <summary>
	/// Default constructor of the class PrinterDeviceDTO.
	/// </summary>
	public PrinterDeviceDTO ()
	{
		// Only the parameterless constructor sets these column defaults; the includes constructor
		// leaves Version and Printergroup null and IsActive null.
		Version = 0;
		IsActive = "Y";
		Printergroup = 0;
		HasOr =    false;
		HasPr =    false;
		HasSt =    false;
		HasDo =    false;
		HasPri =    false;
	}//end constructor

	/// <summary>
	/// Constructor of the class PrinterDeviceDTO with the relationships to include.
	/// </summary>
	public PrinterDeviceDTO (System.Collections.Generic.List<string> includes)
	{
		// Only exact top-level names set a flag; nested paths such as "Organization.X" are ignored
		// here and handed down by the mapper. Unknown names and duplicates are harmless.
		foreach(string include in includes)
		{
			switch(include) {
				case "Organization":
					HasOr =    true;
					break;
				// The include key is spelled "Printerruntimeinfoes" while the property is
				// Printerruntimeinfos; callers must use this key.
				case "Printerruntimeinfoes":
					HasPr =    true;
					break;
				case "Stockarticlesupergroups":
					HasSt =    true;
					break;
				case "Documents":
					HasDo =    true;
					break;
				case "Printerruntimeinfoarchives":
					HasPri =    true;
					break;
			}//switch
		}
	}//end constructor

	#region Atribute access methods
	/// <summary>
	/// Access  method for Id.
	/// </summary>
	/// <value>A int value</value>
	public int Id { get; set; }

	/// <summary>
	/// Access  method for Version.
	/// </summary>
	/// <value>A int? value</value>
	public int? Version { get; set; }

	/// <summary>
	/// Access  method for OrganizationId.
	/// </summary>
	/// <value>A int value</value>
	public int OrganizationId { get; set; }

	/// <summary>
	/// Access  method for IsActive.
	/// </summary>
	/// <value>A string value</value>
	public string IsActive { get; set; }

	/// <summary>
	/// Access  method for Number.
	/// </summary>
	/// <value>A int value</value>
	public int Number { get; set; }

	/// <summary>
	/// Access  method for Name.
	/// </summary>
	/// <value>A string value</value>
	public string Name { get; set; }

	/// <summary>
	/// Access  method for Description.
	/// </summary>
	/// <value>A string value</value>
	public string Description { get; set; }

	/// <summary>
	/// Access  method for Image.
	/// </summary>
	/// <value>A string value</value>
	public string Image { get; set; }

	/// <summary>
	/// Access  method for Online.
	/// </summary>
	/// <value>A int? value</value>
	public int? Online { get; set; }

	/// <summary>
	/// Access  method for ActiveprofileId.
	/// </summary>
	/// <value>A int value</value>
	public int ActiveprofileId { get; set; }

	/// <summary>
	/// Access  method for PrintertypeId.
	/// </summary>
	/// <value>A int value</value>
	public int PrintertypeId { get; set; }

	/// <summary>
	/// Access  method for AcfId.
	/// </summary>
	/// <value>A int value</value>
	public int AcfId { get; set; }

	/// <summary>
	/// Access  method for InfrastructureConfig.
	/// </summary>
	/// <value>A string value</value>
	public string InfrastructureConfig { get; set; }

	/// <summary>
	/// Access  method for Printergroup.
	/// </summary>
	/// <value>A int? value</value>
	public int? Printergroup { get; set; }

	/// <summary>
	/// Access  method for DriverVersion.
	/// </summary>
	/// <value>A string value</value>
	public string DriverVersion { get; set; }

	#endregion

	#region Foreign key access methods
	/// <summary>
	/// Access method for Id.
	/// </summary>
	/// <value>A long? value</value>
	public long? GetIdOrNullForCompare()
	{
		// Widens the int key to long so devices compare against other DTOs whose keys are long.
		return (long)Id;
	}
	#endregion
	/// <summary>
	/// Access method for Name.
	/// </summary>
	/// <value>A string value</value>
	public string GetNameOrNullForCompare()
	{
		return Name;
	}
	#region Foreign key access methods
	/// <summary>
	/// Access method for Number.
	/// </summary>
	/// <value>A long? value</value>
	public long? GetNumberOrNullForCompare()
	{
		return (long)Number;
	}
	#endregion
	/// <summary>
	/// Access method for TableName.
	/// </summary>
	/// <value>A string value</value>
	public string GetTableName()
	{
		return "Printerdevices";
	}

	/// <summary>
	/// Access method for Columns.
	/// </summary>
	/// <value>A string value</value>
	public string GetColumns()
	{
		// Column order must match the value order produced by GetValues.
		return "id, version, organization_id, is_active, number, name, description, image, online, activeprofile_id, printertype_id, acf_id, infrastructure_config, printergroup, driver_version";
	}

	/// <summary>
	/// Quotes a string value as SQL literal.
	/// </summary>
	/// <value>A string value</value>
	private static string ToSqlString(string value)
	{
		// A null string becomes the unquoted SQL keyword null, not an empty literal.
		if (value == null) {
			return "null";
		}
		// Backslashes are doubled first so the later quote doubling is not undone; for example a'b
		// becomes 'a''b'.
		return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
	}

	/// <summary>
	/// Access method for Values.
	/// </summary>
	/// <value>A string value</value>
	public string GetValues()
	{
		// Nullable numbers render as null when empty; for example Version 3 and Online empty give
		// "..., 3, ..., null, ...".
		return Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + ToSqlString(IsActive) + ", " + Number + ", " + ToSqlString(Name) + ", " + ToSqlString(Description) + ", " + ToSqlString(Image) + ", " + (Online.HasValue ? Online.ToString() : "null") + ", " + ActiveprofileId + ", " + PrintertypeId + ", " + AcfId + ", " + ToSqlString(InfrastructureConfig) + ", " + (Printergroup.HasValue ? Printergroup.ToString() : "null") + ", " + ToSqlString(DriverVersion);
	}

	#region Relationship methods
	/// <summary>
	/// Access method for _Organization.
	/// </summary>
	/// <value>A OrganizationDTO value</value>
	public virtual OrganizationDTO Organization
	{
		get
			{
			// Throws when the relationship was not requested, so an unloaded relation is never
			// mistaken for an empty one.
			if (HasOr == false) {
				throw new SyrotecClassNotEagerLoadedException();
			}
			return _Organization; }
		// The setter does not set HasOr; assigning a value does not make it readable.
		set {
			_Organization =value;
			}
	}
	/// <summary>
	/// Access collection method for _Printerruntimeinfos.
	/// </summary>
	/// <value>A ICollection<PrinterruntimeInfoDTO> value</value>
	public virtual System.Collections.Generic.ICollection<PrinterruntimeInfoDTO> Printerruntimeinfos
	{
		get
			{
			if (HasPr == false) {
				throw new SyrotecClassNotEagerLoadedException();
			}
			return _Printerruntimeinfos; }
		set {
			_Printerruntimeinfos =value;
			}
	}
	/// <summary>
	/// Access collection method for _Stockarticlesupergroups.
	/// </summary>
	/// <value>A ICollection<StockArticlesuperGroupDTO> value</value>
	public virtual System.Collections.Generic.ICollection<StockArticlesuperGroupDTO> Stockarticlesupergroups
	{
		get
			{
			if (HasSt == false) {
				throw new SyrotecClassNotEagerLoadedException();
			}
			return _Stockarticlesupergroups; }
		set {
			_Stockarticlesupergroups =value;
			}
	}
	/// <summary>
	/// Access collection method for _Documents.
	/// </summary>
	/// <value>A ICollection<DocumentDTO> value</value>
	public virtual System.Collections.Generic.ICollection<DocumentDTO> Documents
	{
		get
			{
			if (HasDo == false) {
				throw new SyrotecClassNotEagerLoadedException();
			}
			return _Documents; }
		set {
			_Documents =value;
			}
	}
	/// <summary>
	/// Access collection method for _Printerruntimeinfoarchives.
	/// </summary>
	/// <value>A ICollection<PrinterruntimeInfoArchiveDTO> value</value>
	public virtual System.Collections.Generic.ICollection<PrinterruntimeInfoArchiveDTO> Printerruntimeinfoarchives
	{
		get
			{
			if (HasPri == false) {
				throw new SyrotecClassNotEagerLoadedException();
			}
			return _Printerruntimeinfoarchives; }
		set {
			_Printerruntimeinfoarchives =value;
			}
	}
	#endregion

}//end PrinterDeviceDTO

}
