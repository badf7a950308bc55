/*
 * Maps a price formula between JSON and PriceFormulaDTO in both directions, and feeds id, name and
 * number to ICompareDTO. Factor and Addition pass through MathImpl.Convert on every crossing: in
 * the DTO constructor, in GetNewDTOFromJSON and in OverrideDTOFromJSON.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class priceformula_json :
		ICompareDTO<PriceFormulaDTO>
	{
		public int id { get; set; }
		public string active { get; set; }        //active                              =>  "J", "N"
		public int number { get; set; }		      //number                              =>  1 [1-9999]
		public string name { get; set; }	      //name                                =>  "Serviceteam 1"
		public string description { get; set; }	  //description 	                    =>  "Arbeitsteam 1 aus Küche, Service-HWS 1 und Omelett"
		/// <summary>
		/// The @ prefix lets the C# keyword base serve as a property name; the @ is not part of the
		/// identifier, so Newtonsoft reads and writes the JSON key base.
		/// </summary>
		public int @base { get; set; }			  //base	                            =>  "13",
		/// <summary>
		/// Held as a double on the JSON side; each round trip goes through MathImpl.Convert twice,
		/// once out in the constructor and once back in GetNewDTOFromJSON or OverrideDTOFromJSON.
		/// </summary>
		public double factor { get; set; }		  //factor	                        =>  1.1 [0.0-1000.0]
		public double addition { get; set; }      //addition	                        =>  1.0 [-1000.0-1000.0]
		public string mainarticle_only { get; set; }	 //mainarticle_only	            =>  "N", "J"
		public string image { get; set; }        //image	                        =>  "ABCDE"

		public priceformula_json()
		{ }

		public priceformula_json(PriceFormulaDTO item)
		{
			this.id = item.Id;
			this.active = item.IsActive;
			this.number = item.Number;
			this.name = item.Name;
			this.description = item.Description;
			this.@base = item.Base;
			this.factor = MathImpl.Convert(item.Factor);
			this.addition = MathImpl.Convert(item.Addition);
			this.mainarticle_only = item.MainarticleOnly;
			this.image = item.Image;
		}

		public PriceFormulaDTO GetNewDTOFromJSON()
		{
			return new PriceFormulaDTO()
			{
				Id = this.id,
				OrganizationId = orga.GetOrgNumberNegative(),
				IsActive = this.active,
				Name=this.name,
				Number=this.number,
				Description = this.description,
				Base = this.@base,
				Factor = MathImpl.Convert(this.factor),
				Addition = MathImpl.Convert(this.addition),
				MainarticleOnly = this.mainarticle_only,
				Image = this.image
			};
		}

		/// <summary>
		/// Leaves Id and OrganizationId as they are and overwrites the other nine mapped fields.
		/// </summary>
		public void OverrideDTOFromJSON(PriceFormulaDTO org)
		{
			org.IsActive = this.active;
			org.Name = this.name;
			org.Number = this.number;
			org.Description = this.description;
			org.Base = this.@base;
			org.Factor = MathImpl.Convert(this.factor);
			org.Addition = MathImpl.Convert(this.addition);
			org.MainarticleOnly = this.mainarticle_only;
			org.Image = this.image;
		}

		public long? GetID() { return this.id; }

		public string GetNameForCheck() { return this.name; }

		public long? GetNumberForCheck() { return this.number; }
	}
}
