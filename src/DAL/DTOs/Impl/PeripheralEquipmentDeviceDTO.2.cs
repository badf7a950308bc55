/*
 * Holds one peripheral equipment device row as plain settable values plus four related objects,
 * whose getters are guarded by flags set from an include list given at construction. A reader who
 * asks for a relation that was not named in that list gets an exception instead of a silent null,
 * while a relation that was named but is null comes back as null. The mapper builds instances
 * through the list constructor and then fills the scalars and the requested relations.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;

namespace quaridex.DAL.dtos.impl
{

    public class PeripheralEquipmentDeviceDTO : IDTO 
    {
        private OrganizationDTO _Organization;
		private GuestDTO _MainContactGuest;
		private List<GuestDTO> _Guests;
		private List<ReplicationDTO> _Replications;
        
        /// <summary>
        /// Each flag is true only when its relation's exact name appeared in the include list. The
        /// private setter means the flags cannot change once the constructor finishes.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasGu { get; private set; }
        public bool HasRe { get; private set; }
        
        public PeripheralEquipmentDeviceDTO()
        {
            Version = 0;
            IsActive = "Y";
            HasOr = false;
            HasMa = false;
            HasGu = false;
			HasRe = false;
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first, so Version 0 and IsActive "Y" still
        /// apply. Matching is exact and case-sensitive: "Organization.Guests" does not set HasOr,
        /// and unknown names are ignored. A null list throws NullReferenceException from the
        /// foreach.
        /// </summary>
        public PeripheralEquipmentDeviceDTO(List<string> includes) : this()
        {
			foreach (string incl in includes)
			{
				if (incl == "Organization")
                {
                    HasOr = true;
                } else if (incl == "MainContactGuest")
                {
                    HasMa = true;
                } else if (incl == "Guests")
                {
                    HasGu = true;
                } else if (incl == "Replications")
                {
                    HasRe = true;
                } 
			}
        }
        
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
		/// Reading throws SyrotecClassNotEagerLoadedException unless "Organization" was included,
		/// which tells an unrequested relation apart from one that is null. Setting is always
		/// allowed.
		/// </summary>
		public OrganizationDTO Organization {
			get {
				if (!HasOr) throw new SyrotecClassNotEagerLoadedException();
				return _Organization;
			}
			set {
				_Organization = value;
			}
		}
		public GuestDTO MainContactGuest {
			get {
				if (!HasMa) throw new SyrotecClassNotEagerLoadedException();
				return _MainContactGuest;
			}
			set {
				_MainContactGuest = value;
			}
		}
		/// <summary>
		/// Returns the stored list itself, so any change a caller makes to it shows in this object.
		/// </summary>
		public List<GuestDTO> Guests {
			get {
				if (!HasGu) throw new SyrotecClassNotEagerLoadedException();
				return _Guests;
			}
			set {
				_Guests = value;
			}
		}
		public List<ReplicationDTO> Replications {
			get {
				if (!HasRe) throw new SyrotecClassNotEagerLoadedException();
				return _Replications;
			}
			set {
				_Replications = value;
			}
		}
    }
}
