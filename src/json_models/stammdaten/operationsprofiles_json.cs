/*
 * Maps an operations profile between its JSON shape and OperationsProfileDTO in both directions,
 * and exposes its id, name and number through ICompareDTO. The DTO constructor copies every field
 * out. GetNewDTOFromJSON builds a fresh DTO whose OrganizationId comes from
 * orga.GetOrgNumberNegative() rather than from the JSON, and OverrideDTOFromJSON writes the JSON
 * values onto a DTO that already exists.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class operationsprofiles_json :
		ICompareDTO<OperationsProfileDTO>
	{
		public int id { get; set; }
		public string active { get; set; }        //active                              =>  "J", "N"
		public int number { get; set; }        //number                              =>  1 [1-9999]
		public string name { get; set; }     //name                                =>  "Büro"
		public string description { get; set; }     //description 	                    =>  "Löhne"
		public string csvparameters { get; set; }      //csvparameters	                    =>  "13",
		/// <summary>
		/// Nullable, so a profile without a lager keeps null in both directions instead of 0.
		/// </summary>
		public int? lager_id { get; set; }        //lager_id	                        =>  1 [1-9999]

		public operationsprofiles_json()
		{ }
		public operationsprofiles_json(OperationsProfileDTO item)
		{
			this.id = item.Id;
			this.active = item.IsActive;
			this.number = item.Number;
			this.name = item.Name;
			this.description = item.Description;
			this.csvparameters = item.Csvparameters;
			this.lager_id = item.LagerId;
		}

		public OperationsProfileDTO GetNewDTOFromJSON()
		{
			return new OperationsProfileDTO()
			{
				Id = this.id,
				OrganizationId = orga.GetOrgNumberNegative(),
				IsActive = this.active,
				Number = this.number,
				Name = this.name,
				Description = this.description,
				Csvparameters = this.csvparameters,
				LagerId = this.lager_id
			};
		}

		/// <summary>
		/// Leaves Id and OrganizationId of the target untouched, so the stored record keeps its
		/// identity and organization while its other fields take the JSON values.
		/// </summary>
		public void OverrideDTOFromJSON(OperationsProfileDTO org)
		{
			org.IsActive = this.active;
			org.Number = this.number;
			org.Name = this.name;
			org.Description = this.description;
			org.Csvparameters = this.csvparameters;
			org.LagerId = this.lager_id;
		}

		public long? GetID() { return this.id; }

		public string GetNameForCheck() { return this.name; }

		public long? GetNumberForCheck() { return this.number; }
	}
}
