/*
 * Holds one replication row and writes its fields out as SQL text for the "Replications" table,
 * with GetColumns and GetValues kept in the same column order. The organization and peripheral
 * device references are guarded by the flags HasOr and HasPe. Only the includes constructor can
 * set those flags. Reading a guarded reference whose flag is unset throws rather than returning
 * null.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL;
using quaridex.SyrotecModels.Models;using System.Linq.Expressions;using System.Linq;

namespace quaridex.DAL.dtos.impl
{
    public class ReplicationDTO : IDTO
    {
        /// <summary>
        /// Version starts at 0, so GetValues writes "0" rather than "null" for a fresh DTO.
        /// </summary>
        public ReplicationDTO()
        {
			Version = 0;

            HasOr = false;
    HasPe = false;
        }

        /// <summary>
        /// Each flag is set only by an exact match, so "Organization.X" does not set HasOr. Version
        /// stays null here.
        /// </summary>
        public ReplicationDTO(List<string> includes)
        {
            
            foreach(string inc in includes)
            {
     			if(inc == "Organization"){ HasOr = true; }
    if(inc == "Peripheralequipmentdevice"){ HasPe = true; }}}
         
        public bool HasOr { get; private set; }
    
        public bool HasPe { get; private set; }
        
        private OrganizationDTO _Organization;

        private PeripheralEquipmentDeviceDTO _Peripheralequipmentdevice;
    

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int PeripheralequipmentdeviceId { get; set; }
        public string Keyname { get; set; }
        public string Property { get; set; }


        /// <summary>
        /// The key is Id widened to long, and the name and number keys are always null.
        /// </summary>
        public long? GetIdOrNullForCompare(){return Id;}

        public string GetNameOrNullForCompare(){return null;}

        public long? GetNumberOrNullForCompare(){return null;}

        public string GetTableName()
        {
            return "Replications";
        }

        public string GetColumns()
        {
             return @"id, version, organization_id, peripheralequipmentdevice_id, keyname, property";
        }

        public string GetValues()
        {
            // The two id columns are written as bare ints, and the strings are quoted and escaped.
            // For example, Id 3, Version 1, OrganizationId 2, device 7 and Keyname "a'b" with a
            // null Property give "3, 1, 2, 7, 'a''b', null".
            return  Id + ", " + (Version != null ? (Version.ToString()) : "null") +  ", " +  OrganizationId + ", " +  PeripheralequipmentdeviceId + ", " +  (Keyname == null ? "null" : "'" + EscapeSql(Keyname) + "'") +  ", " +  (Property == null ? "null" : "'" + EscapeSql(Property) + "'");
        }

        /// <summary>
        /// Doubles backslashes and single quotes; callers test for null before calling.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

         
    /// <summary>
    /// The getter throws SyrotecClassNotEagerLoadedException unless HasOr is set; the setter
    /// ignores the flag.
    /// </summary>
    public virtual OrganizationDTO Organization 
    { get{ if(!HasOr){ throw new SyrotecClassNotEagerLoadedException(); } else { return _Organization;} } set { _Organization = value; } }
    /// <summary>
    /// Same guard as Organization, keyed on HasPe.
    /// </summary>
    public virtual PeripheralEquipmentDeviceDTO Peripheralequipmentdevice 
    { get{ if(!HasPe){ throw new SyrotecClassNotEagerLoadedException(); } else { return _Peripheralequipmentdevice;} } set { _Peripheralequipmentdevice = value; } }
    }
}
