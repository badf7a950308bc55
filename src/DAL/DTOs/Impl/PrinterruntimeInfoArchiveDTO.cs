using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.DAL;
namespace quaridex.DAL.dtos.impl
{
/// <summary>
/// Transfer object for a row of the Printerruntimeinfoarchives table, with optional Organization
/// and Printerdevice relationships.
/// </summary>
public class PrinterruntimeInfoArchiveDTO : IDTO
{
	private OrganizationDTO _Organization;
	private PrinterDeviceDTO _Printerdevice;
	public bool HasOr { get; private set; }
	public bool HasPr { get; private set; }
	/// <summary>
	/// Default constructor of the class PrinterruntimeInfoArchiveDTO.
	/// </summary>
	public PrinterruntimeInfoArchiveDTO ()
	{
		// Only the parameterless constructor sets these defaults; the includes constructor leaves
		// Version and Online null.
		Version = 0;
		Online = 0;
		HasOr =    false;
		HasPr =    false;
	}//end constructor

	/// <summary>
	/// Constructor of the class PrinterruntimeInfoArchiveDTO with the relationships to include.
	/// </summary>
	public PrinterruntimeInfoArchiveDTO (System.Collections.Generic.List<string> includes)
	{
		foreach(string include in includes)
		{
			// Only exact names "Organization" and "Printerdevice" set flags; dotted paths are
			// resolved by the mapper.
			switch(include) {
				case "Organization":
					HasOr =    true;
					break;
				case "Printerdevice":
					HasPr =    true;
					break;
			}//switch
		}
	}//end constructor

	#region Atribute access methods
	/// <summary>
	/// Access  method for Id.
	/// </summary>
	/// <value>A long value</value>
	public long Id { get; set; }

	/// <summary>
	/// Access  method for OrganizationId.
	/// </summary>
	/// <value>A int value</value>
	public int OrganizationId { get; set; }

	/// <summary>
	/// Access  method for Version.
	/// </summary>
	/// <value>A int? value</value>
	public int? Version { get; set; }

	/// <summary>
	/// Access  method for Online.
	/// </summary>
	/// <value>A int? value</value>
	public int? Online { get; set; }

	/// <summary>
	/// Access  method for Startdatetime.
	/// </summary>
	/// <value>A DateTime value</value>
	public DateTime Startdatetime { get; set; }

	/// <summary>
	/// Access  method for Enddatetime.
	/// </summary>
	/// <value>A DateTime? value</value>
	public DateTime? Enddatetime { get; set; }

	/// <summary>
	/// Access  method for State.
	/// </summary>
	/// <value>A string value</value>
	public string State { get; set; }

	/// <summary>
	/// Access  method for PrinterdeviceId.
	/// </summary>
	/// <value>A int value</value>
	public int PrinterdeviceId { get; set; }

	/// <summary>
	/// Access  method for Zcount.
	/// </summary>
	/// <value>A int value</value>
	public int Zcount { get; set; }

	/// <summary>
	/// Access  method for Businessdate.
	/// </summary>
	/// <value>A DateTime value</value>
	public DateTime Businessdate { get; set; }

	#endregion

	#region Foreign key access methods
	/// <summary>
	/// Access method for Id.
	/// </summary>
	/// <value>A long? value</value>
	public long? GetIdOrNullForCompare()
	{
		// The key is already long, so no cast is needed as in the device DTO.
		return Id;
	}
	#endregion
	/// <summary>
	/// Access method for Name.
	/// </summary>
	/// <value>A string value</value>
	public string GetNameOrNullForCompare()
	{
		// This table has no name or number column, so both comparison helpers always return null.
		return null;
	}
	#region Foreign key access methods
	/// <summary>
	/// Access method for Number.
	/// </summary>
	/// <value>A long? value</value>
	public long? GetNumberOrNullForCompare()
	{
		return null;
	}
	#endregion
	/// <summary>
	/// Access method for TableName.
	/// </summary>
	/// <value>A string value</value>
	public string GetTableName()
	{
		return "Printerruntimeinfoarchives";
	}

	/// <summary>
	/// Access method for Columns.
	/// </summary>
	/// <value>A string value</value>
	public string GetColumns()
	{
		// Column order must match the value order produced by GetValues.
		return "id, organization_id, version, online, startdatetime, enddatetime, state, printerdevice_id, zcount, businessdate";
	}

	/// <summary>
	/// Quotes a string value as SQL literal.
	/// </summary>
	/// <value>A string value</value>
	private static string ToSqlString(string value)
	{
		if (value == null) {
			return "null";
		}
		// Backslashes are doubled before quotes so the escaping does not interact; for example a\b
		// becomes 'a\\b'.
		return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
	}

	/// <summary>
	/// Access method for Values.
	/// </summary>
	/// <value>A string value</value>
	public string GetValues()
	{
		// Dates are quoted as yyyy-MM-dd HH:mm:ss, for example '2020-01-31 08:05:00'; an empty
		// Enddatetime renders as unquoted null.
		return Id + ", " + OrganizationId + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + (Online.HasValue ? Online.ToString() : "null") + ", '" + Startdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + (!Enddatetime.HasValue ? "null" : "'" + Enddatetime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " + ToSqlString(State) + ", " + PrinterdeviceId + ", " + Zcount + ", '" + Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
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
			// Throws when the relationship was not requested; the setter never raises this flag.
			if (HasOr == false) {
				throw new SyrotecClassNotEagerLoadedException();
			}
			return _Organization; }
		set {
			_Organization =value;
			}
	}
	/// <summary>
	/// Access method for _Printerdevice.
	/// </summary>
	/// <value>A PrinterDeviceDTO value</value>
	public virtual PrinterDeviceDTO Printerdevice
	{
		get
			{
			if (HasPr == false) {
				throw new SyrotecClassNotEagerLoadedException();
			}
			return _Printerdevice; }
		set {
			_Printerdevice =value;
			}
	}
	#endregion

}//end PrinterruntimeInfoArchiveDTO

}
