/*
 * Moves a postal address between its JSON form and PostalAddressDTO. The DTO constructor copies
 * all eighteen fields out. The two builder methods create a DTO carrying the JSON values plus an
 * OrganizationId from orga.GetOrgNumberNegative(), and OverrideDTOFromJSON writes the same values
 * onto a DTO that already exists. Id, name and number serve the ICompareDTO checks.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class postaladdresse_json :
		ICompareDTO<PostalAddressDTO>
	{
		public int id { get; set; }
		public string active { get; set; }
		public int number { get; set; }
		public string name { get; set; }       
		public string description { get; set; }
		public string confirmed { get; set; }
		public string street { get; set; }
		public string streetnumber { get; set; }
		public string street2 { get; set; }
		public string street3 { get; set; }
		public string zipcode { get; set; }
		public string city { get; set; }
		public string state { get; set; }
		public string country { get; set; }
		public string telephone { get; set; }
		public string mobile { get; set; }
		public string fax { get; set; }
		public string email { get; set; }

		public postaladdresse_json()
		{ }

		public postaladdresse_json(PostalAddressDTO item)
		{
			this.id = item.Id;
			this.active = item.IsActive;
			this.number = item.Number;
			this.name = item.Name;
			this.description = item.Description;
			this.confirmed = item.Confirmed;
			this.street = item.Street;
			this.streetnumber = item.Streetnumber;
			this.street2 = item.Street2;
			this.street3 = item.Street3;
			this.zipcode = item.Zipcode;
			this.city = item.City;
			this.state = item.State;
			this.country = item.Country;
			this.telephone = item.Telephone;
			this.mobile = item.Mobile;
			this.fax = item.Fax;
			this.email = item.Email;
		}

		/// <summary>
		/// Makes the same assignments as GetNewDTOFromJSON, field for field, including Id and the
		/// OrganizationId from orga.GetOrgNumberNegative().
		/// </summary>
		public PostalAddressDTO GetDTOFromJSON()
		{
			return new PostalAddressDTO()
			{
				Id = this.id,
				OrganizationId=orga.GetOrgNumberNegative(),
				IsActive = this.active,
				Number = this.number,
				Name = this.name,
				Description = this.description,
				Confirmed = this.confirmed,
				Street = this.street,
				Streetnumber = this.streetnumber,
				Street2 = this.street2,
				Street3 = this.street3,
				Zipcode = this.zipcode,
				City = this.city,
				State = this.state,
				Country = this.country,
				Telephone = this.telephone,
				Mobile = this.mobile,
				Fax = this.fax,
				Email = this.email
			};
		}

		/// <summary>
		/// Id is copied as sent, so an address posted with id 0 gives a DTO with Id 0; only
		/// OrganizationId is supplied locally.
		/// </summary>
		public PostalAddressDTO GetNewDTOFromJSON()
		{
			return new PostalAddressDTO()
			{
				Id = this.id,
				OrganizationId = orga.GetOrgNumberNegative(),
				IsActive = this.active,
				Number = this.number,
				Name = this.name,
				Description = this.description,
				Confirmed = this.confirmed,
				Street = this.street,
				Streetnumber = this.streetnumber,
				Street2 = this.street2,
				Street3 = this.street3,
				Zipcode = this.zipcode,
				City = this.city,
				State = this.state,
				Country = this.country,
				Telephone = this.telephone,
				Mobile = this.mobile,
				Fax = this.fax,
				Email = this.email
			};
		}


		/// <summary>
		/// Overwrites every address field of org, writing null wherever the JSON left a string out,
		/// but keeps its Id and OrganizationId.
		/// </summary>
		public void OverrideDTOFromJSON(PostalAddressDTO org)
		{
			org.IsActive = this.active;
			org.Number = this.number;
			org.Name = this.name;
			org.Description = this.description;
			org.Confirmed = this.confirmed;
			org.Street = this.street;
			org.Streetnumber = this.streetnumber;
			org.Street2 = this.street2;
			org.Street3 = this.street3;
			org.Zipcode = this.zipcode;
			org.City = this.city;
			org.State = this.state;
			org.Country = this.country;
			org.Telephone = this.telephone;
			org.Mobile = this.mobile;
			org.Fax = this.fax;
			org.Email = this.email;
		}

		/// <summary>
		/// These three methods return the values the ICompareDTO checks read; id and number widen
		/// from int, so neither is ever null here.
		/// </summary>
		public long? GetID() { return this.id; }

		public string GetNameForCheck() { return this.name; }

		public long? GetNumberForCheck() { return this.number; }
	}
}
