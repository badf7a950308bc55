/*
 * Converts a printer device between its JSON form and PrinterDeviceDTO, and supplies id, name and
 * number to the ICompareDTO checks. The DTO constructor copies thirteen properties out.
 * GetNewDTOFromJSON builds a fresh DTO from those values with an OrganizationId from
 * orga.GetOrgNumberNegative(), and OverrideDTOFromJSON copies all of them but id onto an existing
 * DTO.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class printerdevice_json :
		ICompareDTO<PrinterDeviceDTO>
	{
		public int id { get; set; }					    //	id	    				        =>	1 [0-16777216]
		public string is_active { get; set; }			//	is_active	    			    =>	"J", "N"
		public int number { get; set; }					//	number	    			        =>	1 [1-9999]
		public string name { get; set; }				//	name	    			        =>	"Warm und kalt"
		public string description { get; set; }			//	description	    			    =>	"Warme und kalte Speisen"
		public string image { get; set; }				//	image	    			        =>	"ABCDE"
		/// <summary>
		/// Nullable, as is printergroup, so a missing value stays null on the DTO instead of
		/// turning into 0.
		/// </summary>
		public int? online { get; set; }		//	online	    			        =>	 99
		/// <summary>
		/// Non-nullable, like printertype_id and acf_id: an absent key yields 0, and an explicit
		/// null in the JSON makes Newtonsoft fail the deserialization.
		/// </summary>
		public int activeprofile_id { get; set; }		//	activeprofile_id	        =>	1 [0-16777216]
		public int printertype_id { get; set; }			//	printertype_id	    		=>	1 [0-16777216]
		public int acf_id { get; set; }				    //	acf_id	    			        =>	1 [0-16777216]
		public string infrastructure_config { get; set; }		//	infrastructure_config	=>	"23;255.255.255.0;192.168.56.1;0.0.0.0;5121;2;"
		public int? printergroup { get; set; }		//	printergroup	        =>	1 [0-16777216]
		public string driver_version { get; set; }		//	driver_version	    		=> "72.3.83.0"

		public printerdevice_json()
		{ }

		public printerdevice_json(PrinterDeviceDTO item)
		{
			this.id = item.Id;
			this.is_active = item.IsActive;
			this.number = item.Number;
			this.name = item.Name;
			this.description = item.Description;
			this.image = item.Image;
			this.online = item.Online;
			this.activeprofile_id = item.ActiveprofileId;
			this.printertype_id = item.PrintertypeId;
			this.acf_id = item.AcfId;
			this.infrastructure_config = item.InfrastructureConfig;
			this.printergroup = item.Printergroup;
			this.driver_version = item.DriverVersion;
		}

		public PrinterDeviceDTO GetNewDTOFromJSON()
		{
			return new PrinterDeviceDTO()
			{
				Id = this.id,
				OrganizationId = orga.GetOrgNumberNegative(),
				IsActive = this.is_active,
				Number = this.number,
				Name = this.name,
				Description = this.description,
				Image = this.image,
				Online = this.online,
				ActiveprofileId = this.activeprofile_id,
				PrintertypeId = this.printertype_id,
				AcfId = this.acf_id,
				InfrastructureConfig = this.infrastructure_config,
				Printergroup = this.printergroup,
				DriverVersion = this.driver_version
			};
		}

		/// <summary>
		/// Keeps org.Id and org.OrganizationId; the other twelve fields take the JSON values,
		/// including strings that are null.
		/// </summary>
		public void OverrideDTOFromJSON(PrinterDeviceDTO org)
		{
			org.IsActive = this.is_active;
			org.Number = this.number;
			org.Name = this.name;
			org.Description = this.description;
			org.Image = this.image;
			org.Online = this.online;
			org.ActiveprofileId = this.activeprofile_id;
			org.PrintertypeId = this.printertype_id;
			org.AcfId = this.acf_id;
			org.InfrastructureConfig = this.infrastructure_config;
			org.Printergroup = this.printergroup;
			org.DriverVersion = this.driver_version;
		}

		/// <summary>
		/// id widens to long?, so GetID never returns null for a printer device.
		/// </summary>
		public long? GetID() { return this.id; }

		public string GetNameForCheck() { return this.name; }

		public long? GetNumberForCheck() { return this.number; }
	}
}
