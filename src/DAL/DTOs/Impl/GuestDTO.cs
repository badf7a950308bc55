/*
 * Carries one guest reservation row: scalar fields, two navigations guarded by include flags,
 * comparison keys, and a renderer that turns the row into a table name, a column list and a
 * matching SQL value list. GetColumns and GetValues must name the same fields in the same order,
 * since each value lines up with its column by position.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// Auto generated class GuestDTO.cs.
	/// </summary>
	public class GuestDTO:IDTO
	{
		private OrganizationDTO _Organization;
		private PeripheralEquipmentDeviceDTO _Peripheralequipmentdevice;
		/// <summary>
		/// Only the include-list constructor sets these flags. While a flag is false, the matching
		/// navigation getter throws SyrotecClassNotEagerLoadedException.
		/// </summary>
		public bool HasOr { get; private set; }
		public bool HasPe { get; private set; }
		  
		/// <summary>
		/// Used for plain construction and by the mapper's projection; both flags stay false, so
		/// reading either navigation throws.
		/// </summary>
		public GuestDTO()
		{
			Version = 0;
			HasOr = false;
			HasPe = false;
		}

		/// <summary>
		/// Names are matched exactly and case-sensitively, so "Organization.A" or "organization"
		/// set no flag here; the mapper handles dotted paths itself. Version is left null here, and
		/// the mapper's object initializer assigns it right after.
		/// </summary>
		public GuestDTO(List<string> includes)
		{
			foreach (string include in includes)
			{
				switch (include)
				{
					case "Organization":
						HasOr = true;
						break;
					case "Peripheralequipmentdevice":
						HasPe = true;
						break;
					default:
						break;
				}
			}
		}
		
	    public int Id { get; set; }
	    public int? Version { get; set; }
	    public int OrganizationId { get; set; }
	    public int PeripheralequipmentdeviceId { get; set; }
	    public string Reservationnumber { get; set; }
	    public DateTime Reservationfrom { get; set; }
	    public DateTime Reservationuntil { get; set; }
	    public string Room { get; set; }
	    public string Guestname { get; set; }
	    public string Reservationstatus { get; set; }
	    public string Parameter { get; set; }
	    
        #region ForCompare
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        /// <summary>
        /// Guests have neither a name nor a number, so those two comparison keys are always null.
        /// </summary>
        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }
        #endregion      
        
        #region TotalStringDesLaFamille
        public string GetTableName()
        {
            return "Guests";
        }
        public string GetColumns()
        {
            return "id, version, organization_id, peripheralequipmentdevice_id, reservationnumber, reservationfrom, reservationuntil, room, guestname, reservationstatus, parameter";
        }
        /// <summary>
        /// Backslashes are doubled before quotes, so a'b\c becomes a''b\\c. A null argument would
        /// throw, which is why GetValues tests each string for null before calling this.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        public string GetValues()
        {
            // Numbers are written bare, and null nullable fields as unquoted null. Both dates are
            // always quoted in invariant yyyy-MM-dd HH:mm:ss form with no time zone. Example: Id
            // 5, Version null and Room "A'1" give "5, null, ..." with 'A''1' in the room position.
            return "" + Id + ", " + (Version == null ? "null" : "" + Version + "") +  ", " + OrganizationId + ", " + PeripheralequipmentdeviceId + ", " + (Reservationnumber == null ? "null" : "'" + EscapeSql(Reservationnumber) + "'") +  ", '" + Reservationfrom.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +  "', '" + Reservationuntil.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +  "', " + (Room == null ? "null" : "'" + EscapeSql(Room) + "'") +  ", " + (Guestname == null ? "null" : "'" + EscapeSql(Guestname) + "'") +  ", " + (Reservationstatus == null ? "null" : "'" + EscapeSql(Reservationstatus) + "'") +  ", " + (Parameter == null ? "null" : "'" + EscapeSql(Parameter) + "'") + "";
	    }
   		#endregion
   		        
		public virtual OrganizationDTO Organization 
		{
			get
			{
				if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); }
				return _Organization;
			}
			// Assigning a value does not set HasOr, so on a DTO built without the include the
			// getter still throws.
			set
			{
				_Organization = value;
			}
		}				
		public virtual PeripheralEquipmentDeviceDTO Peripheralequipmentdevice 
		{
			get
			{
				if (!HasPe) { throw new SyrotecClassNotEagerLoadedException(); }
				return _Peripheralequipmentdevice;
			}
			// Like Organization, this setter leaves HasPe unchanged.
			set
			{
				_Peripheralequipmentdevice = value;
			}
		}				
	}
}
