/*
 * Holds one row of the Peripheralequipmentdevices table and renders it as a column list plus a
 * positionally matching list of SQL literals. Three related objects (Organization, Guests,
 * Replications) can be attached. Each is guarded by a flag that only the include-list constructor
 * can set. Reading a relation whose flag is false throws, so callers must name the relation when
 * building the DTO.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class PeripheralEquipmentDeviceDTO : IDTO
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? Online { get; set; }
        public string InfrastructureConfig { get; set; }
        public int AcfId { get; set; }
        public string Peripheralequipmentcategory { get; set; }
        public int PeripheralequipmentdevicetypeId { get; set; }
        public string SerialNumber { get; set; }
        public string Parameters { get; set; }

        /// <summary>
        /// Each flag becomes true only for its exact include name ("Organization", "Guests",
        /// "Replications"); nested paths do not set it.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasGu { get; private set; }
        public bool HasRe { get; private set; }

        /// <summary>
        /// Version 0 and IsActive "Y" are set only here. The include-list constructor leaves them
        /// null, which GetValues then writes as null.
        /// </summary>
        public PeripheralEquipmentDeviceDTO()
        {
			Version = 0;
IsActive = "Y";
			HasOr = false;
			HasGu = false;
			HasRe = false;
        }

        /// <summary>
        /// A null list throws in the foreach, and an empty list leaves all three relations locked.
        /// Unrecognised names are skipped.
        /// </summary>
        public PeripheralEquipmentDeviceDTO(List<string> includes)
        {
            foreach(var include in includes)
            {
                switch (include)
                {
                    case "Organization":
						HasOr = true;
						break;
					case "Guests":
						HasGu = true;
						break;
					case "Replications":
						HasRe = true;
						break;
                }
            }
        }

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

        public string GetTableName()
        {
			return "Peripheralequipmentdevices";
        }

        public string GetColumns()
        {
			return "id, version, organization_id, is_active, number, name, description, image, online, infrastructure_config, acf_id, peripheralequipmentcategory, peripheralequipmentdevicetype_id, serial_number, parameters";
        }

        private static string Quote(string value)
        {
			return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// The 15 values follow the order of GetColumns exactly. AcfId and
        /// PeripheralequipmentdevicetypeId are non-nullable ints, so they are always written as
        /// bare numbers, never as null. Strings are escaped by Quote, and nullable fields that are
        /// null become an unquoted null.
        /// </summary>
        public string GetValues()
        {
			return Id
				+ ", "
				+ (Version == null ? "null" : Version.ToString())
				+ ", "
				+ OrganizationId
				+ ", "
				+ (IsActive == null ? "null" : Quote(IsActive))
				+ ", "
				+ Number
				+ ", "
				+ (Name == null ? "null" : Quote(Name))
				+ ", "
				+ (Description == null ? "null" : Quote(Description))
				+ ", "
				+ (Image == null ? "null" : Quote(Image))
				+ ", "
				+ (Online == null ? "null" : Online.ToString())
				+ ", "
				+ (InfrastructureConfig == null ? "null" : Quote(InfrastructureConfig))
				+ ", "
				+ AcfId
				+ ", "
				+ (Peripheralequipmentcategory == null ? "null" : Quote(Peripheralequipmentcategory))
				+ ", "
				+ PeripheralequipmentdevicetypeId
				+ ", "
				+ (SerialNumber == null ? "null" : Quote(SerialNumber))
				+ ", "
				+ (Parameters == null ? "null" : Quote(Parameters))
				+ "";
        }

		#region Custom Properties

		#region Organization
        private OrganizationDTO _Organization;

		public virtual OrganizationDTO Organization
        {
			get
            {
				// Throws unless "Organization" was in the include list. The same pattern guards
				// Guests and Replications with their own flags.
				if(!HasOr)
					throw new AmadeusClassNotEagerLoadedException();
				return _Organization;
            }
			set
            {
				_Organization = value;
			}
		 }
		#endregion

		#region Guests
        private ICollection<GuestDTO> _Guests;
		public virtual ICollection<GuestDTO> Guests
        {
			get
            {
				if(!HasGu)
					throw new AmadeusClassNotEagerLoadedException();
				return _Guests;
            }
			set
            {
				_Guests = value;
			}
		 }
		#endregion

		#region Replications
        private ICollection<ReplicationDTO> _Replications;
		public virtual ICollection<ReplicationDTO> Replications
        {
			get
            {
				if(!HasRe)
					throw new AmadeusClassNotEagerLoadedException();
				return _Replications;
            }
			set
            {
				_Replications = value;
			}
		 }
		#endregion
		#endregion
    }
}
