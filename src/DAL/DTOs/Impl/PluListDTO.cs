/*
 * Holds one Plulist row, plus an optional related organization and its PLU numbers, and can render
 * itself as SQL table, column and value text. The include-list constructor decides which relations
 * count as loaded. The Organization and Plunumbers getters throw
 * AmadeusClassNotEagerLoadedException unless their flag was set there, so a mapper must build the
 * DTO from the same includes it fills. GetColumns and GetValues list the eight columns in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
	public class PluListDTO : IDTO
	{
	  private OrganizationDTO _Organization;
	  private ICollection<PluNumberDTO> _Plunumbers;

	  public bool HasOr { get; private set; }

	  public bool HasPl { get; private set; }

	  /* Default constructor */
	  public PluListDTO(): base()
	  {
		/*Initialize with defaults!*/
	    Version= 0;
		 IsActive = "Y";
		HasOr = false;
		HasPl = false;
	  }

	  /// <summary>
	  /// Matching is exact and case-sensitive, and a nested path such as "Organization.X" does not
	  /// set HasOr. Unlike the parameterless constructor, this one leaves Version and IsActive
	  /// null.
	  /// </summary>
	  public PluListDTO(List<String> includes)
	  {
		foreach(String i in includes)
		{
		 switch(i) 
		 {
 			case "Organization":
 				HasOr=true;
 				break; 
 			case "Plunumbers":
 				HasPl=true;
 				break; 
		 }
		}
	  }

	  public int Id { get; set; }
	  public Nullable<int> Version { get; set; }
	  public int OrganizationId { get; set; }
	  public string IsActive { get; set; }
	  public int Number { get; set; }
	  public string Name { get; set; }
	  public string Description { get; set; }
	  public string Image { get; set; }
	  /* Compare methods, for sorting purposes */
		public Nullable<long> GetIdOrNullForCompare()
		{
			return Id;
		}
		public string GetNameOrNullForCompare()
		{
			return Name;
		}
		public Nullable<long> GetNumberOrNullForCompare()
		{
			return Number;
		}
	/* End compare methods */

		public string GetTableName()
		{
			return "Plulists";
		}
		public string GetColumns()
		{
			return "id, version, organization_id, is_active, number, name, description, image";
		}
		public string GetValues()
		{
			// Example: Id 5, Version null, OrganizationId 2, IsActive "Y", Number 10, Name
			// "Bar's", and Description and Image null give "5, null, 2, 'Y', 10, 'Bar''s', null,
			// null".
			return string.Join(", ", new string[] {
				Id.ToString(),
				Version.HasValue ? Version.ToString() : "null",
				OrganizationId.ToString(),
				SqlText(IsActive),
				Number.ToString(),
				SqlText(Name),
				SqlText(Description),
				SqlText(Image)
			});
		}
		private static string SqlText(string value)
		{
			if(value == null) return "null";
			// Null becomes the unquoted word null. Otherwise backslashes are doubled, then single
			// quotes are doubled, and the result is wrapped in quotes, so a\'b becomes 'a\\''b'.
			return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
		}

	  /// <summary>
	  /// The setter does not set HasOr, so assigning an organization to a DTO built without that
	  /// flag still leaves this getter throwing.
	  /// </summary>
	  public virtual OrganizationDTO Organization
	  {
		get
		{
			if(!HasOr) throw new AmadeusClassNotEagerLoadedException();
			return _Organization;
		}
		set { _Organization = value; }
	  }

	  public virtual ICollection<PluNumberDTO> Plunumbers
	  {
		get
		{
			if(!HasPl) throw new AmadeusClassNotEagerLoadedException();
			return _Plunumbers;
		}
		set { _Plunumbers = value; }
	  }
	 }
}
