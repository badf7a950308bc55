/*
 * Carries a peripheral equipment device between JSON and PeripheralEquipmentDeviceDTO. The DTO
 * constructor flattens a DTO into the snake_case properties, GetNewDTOFromJSON creates a new DTO
 * from them, and OverrideDTOFromJSON copies them onto an existing one. Id, name and number feed
 * the ICompareDTO check methods. Strings such as infrastructure_config and parameters pass through
 * as opaque text, so their inner formats are kept but never checked here.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class peripheralequipmentdevices_json :
		ICompareDTO<PeripheralEquipmentDeviceDTO>
	{
		public int id { get; set; }		            //	id	    				            =>	1 [0-16777216]
		public string is_active { get; set; }		//	is_active	    			        =>	"J", "N"
		public int number { get; set; }		        //	number	    			            =>	1 [1-9999]
		public string name { get; set; }		    //	name	    			            =>	"IP-Arbeitsplatzmonitor"
		public string description { get; set; }		//	description	    			        =>	"ABCDE"
		public string infrastructure_config { get; set; }		//	infrastructure_config	        =>	"23;255.255.255.0;192.168.56.1;0.0.0.0;5121;2;"
		public int acf_id { get; set; }		        //	acf_id	    			            =>	1 [0-16777216]
		public string peripheralequipmentcategory { get; set; }		//	peripheralequipmentcategory	=>	"M", "W"
		public int peripheralequipmentdevicetype_id { get; set; }		//	peripheralequipmentdevicetype_id	=>	1 [0-16777216]
		public string serial_number { get; set; }		//	serial_number	    		        =>	"TS-001"
		public string parameters { get; set; }		//	parameters	    			        =>	"<daten><order id=\"291\"><![CDATA[]]></order></daten>"
		public string image { get; set; }		    //	image	    			                =>	"ABCDE"
		/// <summary>
		/// Nullable, so a missing online value stays null on the DTO rather than becoming 0.
		/// </summary>
		public int? online { get; set; }		//	online	    			                =>	 99

		public peripheralequipmentdevices_json()
		{ }

		public peripheralequipmentdevices_json(PeripheralEquipmentDeviceDTO item)
		{
			this.id = item.Id;
			this.is_active = item.IsActive;
			this.number = item.Number;
			this.name = item.Name;
			this.description = item.Description;
			this.infrastructure_config = item.InfrastructureConfig;
			this.acf_id = item.AcfId;
			this.peripheralequipmentcategory = item.Peripheralequipmentcategory;
			this.peripheralequipmentdevicetype_id = item.PeripheralequipmentdevicetypeId;
			this.serial_number = item.SerialNumber;
			this.parameters = item.Parameters;
			this.image = item.Image;
			this.online = item.Online;
		}

		/// <summary>
		/// OrganizationId is not read from the JSON; each new DTO gets it from
		/// orga.GetOrgNumberNegative(), while Id is copied as sent.
		/// </summary>
		public PeripheralEquipmentDeviceDTO GetNewDTOFromJSON()
		{
			return new PeripheralEquipmentDeviceDTO()
			{
				Id = this.id,
				OrganizationId = orga.GetOrgNumberNegative(),
				IsActive = this.is_active,
				Number = this.number,
				Name = this.name,
				Description = this.description,
				InfrastructureConfig = this.infrastructure_config,
				AcfId = this.acf_id,
				Peripheralequipmentcategory = this.peripheralequipmentcategory,
				PeripheralequipmentdevicetypeId = this.peripheralequipmentdevicetype_id,
				SerialNumber = this.serial_number,
				Parameters = this.parameters,
				Image = this.image,
				Online = this.online
			};
		}

		/// <summary>
		/// Copies every mapped field except Id, and OrganizationId is never touched, so an update
		/// cannot move the device to another record or organization.
		/// </summary>
		public void OverrideDTOFromJSON(PeripheralEquipmentDeviceDTO org)
		{
			org.IsActive = this.is_active;
			org.Number = this.number;
			org.Name = this.name;
			org.Description = this.description;
			org.InfrastructureConfig = this.infrastructure_config;
			org.AcfId = this.acf_id;
			org.Peripheralequipmentcategory = this.peripheralequipmentcategory;
			org.PeripheralequipmentdevicetypeId = this.peripheralequipmentdevicetype_id;
			org.SerialNumber = this.serial_number;
			org.Parameters = this.parameters;
			org.Image = this.image;
			org.Online = this.online;
		}

		/// <summary>
		/// The int id widens to long?, so this never returns null for this type.
		/// </summary>
		public long? GetID() { return this.id; }

		public string GetNameForCheck() { return this.name; }

		/// <summary>
		/// Number widens from int the same way, so both the name and number checks always get a
		/// value here, unlike mappings that return null for both.
		/// </summary>
		public long? GetNumberForCheck() { return this.number; }
	}
}
