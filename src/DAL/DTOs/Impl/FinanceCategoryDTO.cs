using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using quaridex.SyrotecModels.Models;

using quaridex.DAL;

namespace quaridex.DAL.dtos.impl {
	/// A DTO class for Financecategory. Normally this is in 1-1 correspondence with
	/// its table in the database.
	///
	///<remarks> This source code is generated against .NET Core 3 </remarks>
	public class FinanceCategoryDTO: IDTO  {
		
		// DTO-Fields used for construction during genaration
		#region DTO construction support fields
		
			public bool HasOr { get; private set; }

			public bool HasFi { get; private set; }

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

		public string Cattype { get; set; }

		public string FixedNumber { get; set; }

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

		public string GetTableName() => "Financecategories";
		public string GetColumns() => "id, version, organization_id, is_active, number, name, description, image, cattype, fixed_number";

		/// <summary>
		/// Values follow GetColumns order; string fields are escaped and single-quoted, and null
		/// ones become the literal null.
		/// </summary>
		public string GetValues() => ""+Id+
			", "+(Version == null ? "null" : ""+Version+"") +
			", "+OrganizationId+
			", "+($"{ (IsActive == null ? "null" : "'" + MySqlHelper.EscapeString(IsActive) + "'") }" )+
			", "+Number+
			", "+($"{ (Name == null ? "null" : "'" + MySqlHelper.EscapeString(Name) + "'") }" )+
			", "+($"{ (Description == null ? "null" : "'" + MySqlHelper.EscapeString(Description) + "'") }" )+
			", "+($"{ (Image == null ? "null" : "'" + MySqlHelper.EscapeString(Image) + "'") }" )+
			", "+($"{ (Cattype == null ? "null" : "'" + MySqlHelper.EscapeString(Cattype) + "'") }" )+
			", "+($"{ (FixedNumber == null ? "null" : "'" + MySqlHelper.EscapeString(FixedNumber) + "'") }" )+
			"";
			/// <summary>
			/// These defaults apply only to DTOs made with no includes; the includes constructor
			/// leaves Cattype, FixedNumber, Version and IsActive null.
			/// </summary>
			public FinanceCategoryDTO() {
			Cattype = "NONCASH"; // has default value
			FixedNumber = "N"; // has default value
			Version = 0; // has default value
			IsActive = "Y"; // has default value
			HasOr = false;
			HasFi = false;
			}
			/// <summary>
			/// "Financetypes" unlocks the collection getter; matching is exact and case-sensitive.
			/// </summary>
			public FinanceCategoryDTO(List<string> includes) {
			foreach (string include in includes) {
			switch (include) {
				case "Organization": 
					HasOr = true;
					break;
				case "Financetypes": 
					HasFi = true;
					break;
				}
			}
			}
		#endregion
		// End of NN properties


		#region Navigation properties

		public virtual OrganizationDTO Organization {
			get
			{	
				if( !HasOr ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Organization;
			}
			set => _Organization = value;
		}

		/// <summary>
		/// Throws unless "Financetypes" was included; otherwise the result may still be null when
		/// nothing was assigned.
		/// </summary>
		public virtual ICollection<FinanceTypeDTO> Financetypes {
			get
			{	
				if( !HasFi ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Financetypes;
			}
			set => _Financetypes = value;
		}
			private OrganizationDTO _Organization;
			private ICollection<FinanceTypeDTO> _Financetypes;
		#endregion
		// End of navigation properties
	}
}
