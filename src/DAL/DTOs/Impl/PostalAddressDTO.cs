/*
 * Holds one postal address row: identity, descriptive fields, contact fields and a Confirmed
 * marker, plus an optional organization and debitors. Which relations are treated as loaded
 * depends on the include-list constructor. Reading an unrequested relation throws
 * AmadeusClassNotEagerLoadedException. GetTableName, GetColumns and GetValues produce SQL text for
 * the twenty-one columns, and every string field goes through the same quoting helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
	public class PostalAddressDTO : IDTO
	{
	  private OrganizationDTO _Organization;
	  private ICollection<DebitorDTO> _Debitors;

	  public bool HasOr { get; private set; }

	  public bool HasDe { get; private set; }

	  /* Default constructor */
	  public PostalAddressDTO(): base()
	  {
		/*Initialize with defaults!*/
	    Version= 0;
		 IsActive = "Y";
		// Only the parameterless constructor sets these defaults, so a new address starts active
		// and unconfirmed.
		Confirmed="N";
		HasOr = false;
		HasDe = false;
	  }

	  /// <summary>
	  /// Keys must match "Organization" or "Debitors" exactly. Version, IsActive and Confirmed stay
	  /// null with this constructor.
	  /// </summary>
	  public PostalAddressDTO(List<String> includes)
	  {
		foreach(String i in includes)
		{
		 switch(i) 
		 {
 			case "Organization":
 				HasOr=true;
 				break; 
 			case "Debitors":
 				HasDe=true;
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
	  public string Confirmed { get; set; }
	  public string Street { get; set; }
	  public string Streetnumber { get; set; }
	  public string Street2 { get; set; }
	  public string Street3 { get; set; }
	  public string Zipcode { get; set; }
	  public string City { get; set; }
	  public string State { get; set; }
	  public string Country { get; set; }
	  public string Telephone { get; set; }
	  public string Mobile { get; set; }
	  public string Fax { get; set; }
	  public string Email { get; set; }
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
			return "Postaladdress";
		}
		public string GetColumns()
		{
			return "id, version, organization_id, is_active, number, name, description, image, confirmed, street, streetnumber, street2, street3, zipcode, city, state, country, telephone, mobile, fax, email";
		}
		public string GetValues()
		{
			// The values follow the GetColumns order, with numbers unquoted and each text field
			// quoted. For example, a null Street2 yields null in the street2 position, and a
			// Zipcode of 12345 yields '12345'.
			return string.Join(", ", new string[] {
				Id.ToString(),
				Version.HasValue ? Version.ToString() : "null",
				OrganizationId.ToString(),
				SqlText(IsActive),
				Number.ToString(),
				SqlText(Name),
				SqlText(Description),
				SqlText(Image),
				SqlText(Confirmed),
				SqlText(Street),
				SqlText(Streetnumber),
				SqlText(Street2),
				SqlText(Street3),
				SqlText(Zipcode),
				SqlText(City),
				SqlText(State),
				SqlText(Country),
				SqlText(Telephone),
				SqlText(Mobile),
				SqlText(Fax),
				SqlText(Email)
			});
		}
		private static string SqlText(string value)
		{
			if(value == null) return "null";
			// A null value gives the unquoted word null. Otherwise backslashes and single quotes
			// are doubled, so O'Hara becomes 'O''Hara'.
			return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
		}

	  public virtual OrganizationDTO Organization
	  {
		get
		{
			if(!HasOr) throw new AmadeusClassNotEagerLoadedException();
			return _Organization;
		}
		set { _Organization = value; }
	  }

	  /// <summary>
	  /// The getter throws unless "Debitors" was included at construction; assigning a collection
	  /// later does not change that.
	  /// </summary>
	  public virtual ICollection<DebitorDTO> Debitors
	  {
		get
		{
			if(!HasDe) throw new AmadeusClassNotEagerLoadedException();
			return _Debitors;
		}
		set { _Debitors = value; }
	  }
	 }
}
