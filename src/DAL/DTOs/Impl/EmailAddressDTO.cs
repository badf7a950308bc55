using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using quaridex.SyrotecModels.Models;

using quaridex.DAL;

namespace quaridex.DAL.dtos.impl {
	/// A DTO class for Emailaddress. Normally this is in 1-1 correspondence with
	/// its table in the database.
	///
	///<remarks> This source code is generated against .NET Core 3 </remarks>
	public class EmailAddressDTO: IDTO  {
		
		// DTO-Fields used for construction during genaration
		#region DTO construction support fields
		
			public bool HasOr { get; private set; }

		#endregion
		// End of DTO construction support fields
		

		#region Foreign key fields
		
		#endregion
		// End of foreign keys fields


		#region Primitive type fields
		public int Id { get; set; }

		public int? Version { get; set; }

		public int OrganizationId { get; set; }

		public string IsActive { get; set; }

		public int Number { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public string Image { get; set; }

		public string Confirmed { get; set; }

		public string Email { get; set; }

		#endregion
		// End of primitive type fields


		#region NN properties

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

		public string GetTableName() => "Emailaddress";
		public string GetColumns() => "id, version, organization_id, is_active, number, name, description, image, confirmed, email";

		/// <summary>
		/// Version null renders as the literal null, while ints and escaped, quoted strings follow
		/// the column order of GetColumns.
		/// </summary>
		public string GetValues() => ""+Id+
			", "+(Version == null ? "null" : ""+Version+"") +
			", "+OrganizationId+
			", "+($"{ (IsActive == null ? "null" : "'" + MySqlHelper.EscapeString(IsActive) + "'") }" )+
			", "+Number+
			", "+($"{ (Name == null ? "null" : "'" + MySqlHelper.EscapeString(Name) + "'") }" )+
			", "+($"{ (Description == null ? "null" : "'" + MySqlHelper.EscapeString(Description) + "'") }" )+
			", "+($"{ (Image == null ? "null" : "'" + MySqlHelper.EscapeString(Image) + "'") }" )+
			", "+($"{ (Confirmed == null ? "null" : "'" + MySqlHelper.EscapeString(Confirmed) + "'") }" )+
			", "+($"{ (Email == null ? "null" : "'" + MySqlHelper.EscapeString(Email) + "'") }" )+
			"";
			/// <summary>
			/// The default values apply only here; the includes constructor does not chain to this
			/// one, so DTOs built from includes start with Version null, IsActive null and
			/// Confirmed null until they are assigned.
			/// </summary>
			public EmailAddressDTO() {
			Version = 0; // has default value
			IsActive = "Y"; // has default value
			Confirmed = "N"; // has default value
			HasOr = false;
			}
			/// <summary>
			/// Only the exact name "Organization" sets HasOr; a nested path alone does not.
			/// </summary>
			public EmailAddressDTO(List<string> includes) {
			foreach (string include in includes) {
			switch (include) {
				case "Organization": 
					HasOr = true;
					break;
				}
			}
			}
		#endregion
		// End of NN properties


		#region Navigation properties

		public virtual OrganizationDTO Organization {
			// Throws unless "Organization" was included; a null result means the relation was
			// included but not loaded.
			get
			{	
				if( !HasOr ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Organization;
			}
			set => _Organization = value;
		}
			private OrganizationDTO _Organization;
		#endregion
		// End of navigation properties
    }
}
