using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl {

    
    /// <summary>
    /// Transfer object for a device setting; only the organization can be included, and its getter
    /// throws unless it was requested.
    /// </summary>
    public class DevicePropertyDTO : IDTO {

        public bool HasOr { get; private set; }
	
        
        public DevicePropertyDTO() {
        
            // default constructor makes an object without associations
        
            HasOr = false;
        }
        
        /*
         * Constructor including associations only for associations corresponding
         * to includes in the list part.
         * 
         * Other associations is set to not have any related objects.
         * 
         * Expects full names E.g. Company.Address
         */
        public DevicePropertyDTO(List<string> includes) {
        

            // associations are set to not have any objects
            HasOr = false;

        	// processing includes
            
            // find only first level as long recursive implementation does not support always eager eager loading collections
            foreach(string include in includes) {
                switch(include) { 
                
                case "Organization":
                    HasOr = true;
                    break;
                
                
                }
            }
                
        }
        
               
        // default attributes of entity
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int DeviceId { get; set; }
        public string DeviceClass { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

	
        public long? GetIdOrNullForCompare() {
            return Id;
        }
        public string GetNameOrNullForCompare() {
            return Name;
        }
        /// <summary>
        /// This type has no number column, so it always reports null for number comparisons.
        /// </summary>
        public long? GetNumberOrNullForCompare() {
            return null;
        }
        public string GetTableName() {
            return "Deviceproperties";
        }

        public string GetColumns() {
            return "id, organization_id, device_id, device_class, name, value";
        }
        public string GetValues() {
            // Must stay in the same column order as GetColumns; null strings become an unquoted
            // null and other strings are escaped and quoted.
            return Id.ToString() + ", " + OrganizationId.ToString() + ", " + DeviceId.ToString() + ", " + (DeviceClass == null ? "null" : "'"+EscapeSql(DeviceClass)+"'") + ", " + (Name == null ? "null" : "'"+EscapeSql(Name)+"'") + ", " + (Value == null ? "null" : "'"+EscapeSql(Value)+"'") ;
        }

        private static string EscapeSql(string value) {
            // Backslashes are doubled before quotes are doubled so the two replacements do not
            // interfere.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

private OrganizationDTO _Organization;
public virtual OrganizationDTO Organization
{
  get {
    // Throws when the organization was not requested, distinguishing that from an organization
    // that is simply absent.
    if(!HasOr) {
      throw new SyrotecClassNotEagerLoadedException();
    }
    return _Organization;
  }
  set {_Organization = value;}
}



    }
}
