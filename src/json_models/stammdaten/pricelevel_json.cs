/*
 * Maps a price level between JSON and PriceLevelDTO and exposes id, name and number for
 * ICompareDTO. The JSON type field corresponds to PlType on the DTO. New DTOs take their
 * OrganizationId from orga.GetOrgNumberNegative(), while updates through OverrideDTOFromJSON keep
 * the target's Id and OrganizationId.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class pricelevel_json :
		ICompareDTO<PriceLevelDTO>
	{
		public int id { get; set; }
		public string active { get; set; }        //active                              =>  "J", "N"
		public int number { get; set; }		      //number                              =>  1 [1-999]
		public string name { get; set; }		  //name                                =>  "Außerhaus"
		public string description { get; set; }	  //description 	                    =>  "Verkauf in Versiegelung"
		public string type { get; set; }		  //type	                            =>  "A", "F", "N", "O"
		/// <summary>
		/// Nullable, so a level without a formula carries null through every conversion instead of
		/// 0.
		/// </summary>
		public int? formula_id { get; set; }      //formula_id	                    =>	13 [999-9999]
		public string code { get; set; }		  //code	                            =>  "20.1.1"
		
		public pricelevel_json()
		{ }

		public pricelevel_json(PriceLevelDTO item)
		{
			this.id = item.Id;
			this.active = item.IsActive;
			this.number = item.Number;
			this.name = item.Name;
			this.description = item.Description;
			this.type = item.PlType;
			this.formula_id = item.FormulaId;
			this.code = item.Code;
		}

		public PriceLevelDTO GetNewDTOFromJSON()
		{
			return new PriceLevelDTO()
			{
				Id = this.id,
				OrganizationId = orga.GetOrgNumberNegative(),
				IsActive = this.active,
				Name=this.name,
				Number=this.number,
				Description = this.description,
				PlType = this.type,
				FormulaId = this.formula_id,
				Code = this.code
			};
		}

		/// <summary>
		/// Writes all mapped fields but Id, so the JSON id is used only by GetID and by
		/// GetNewDTOFromJSON.
		/// </summary>
		public void OverrideDTOFromJSON(PriceLevelDTO org)
		{
			org.IsActive = this.active;
			org.Name = this.name;
			org.Number = this.number;
			org.Description = this.description;
			org.PlType = this.type;
			org.FormulaId = this.formula_id;
			org.Code = this.code;
		}

		public long? GetID() { return this.id; }

		public string GetNameForCheck() { return this.name; }

		public long? GetNumberForCheck() { return this.number; }
	}
}
