/*
 * Holds one trigger row with its SQL column and value rendering, plus two guarded navigation
 * members: the owning Organization and the Timerules collection. Each is readable only when its
 * name was in the include list given to the constructor.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TriggerDTO : IDTO
    {
        public bool HasOr { get; private set; }
        public bool HasTi { get; private set; }

        /// <summary>
        /// Only this constructor sets defaults, TriggerType "FIXED_TIME" and Version 0. The
        /// includes constructor leaves TriggerType and Version null.
        /// </summary>
        public TriggerDTO()
        {
            TriggerType = "FIXED_TIME";
            Version = 0;
            HasOr = false;
            HasTi = false;
        }

               public TriggerDTO(List<String> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
{
                    case "Organization":
                        HasOr = true;
                        break;
                    // Here HasTi stands for the Timerules collection, and only the plural name
                    // matches.
                    case "Timerules":
                        HasTi = true;
                        break;

                }
            }
        }


        
        public int Id { get; set; }
        
        public int? Version { get; set; }
        
        public int OrganizationId { get; set; }
        
        public string TriggerType { get; set; }
        
        public string TriggerTime { get; set; }
        

        public long? GetIdOrNullForCompare()
        {
            return (Id);
        }

        public string GetNameOrNullForCompare()
        {
            return (null);
        }

        public long? GetNumberOrNullForCompare()
        {
            // This type has no number column, so this always returns null.
            return null;
        }

        public string GetTableName()
        {
            return "Triggers";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, trigger_type, trigger_time";
        }

        public string GetValues()
        {
            // TriggerTime is a string and is quoted like any other text, so its format is whatever
            // the caller stored; null renders as null.
            return Id + ", "
                 + ((Version == null) ? "null" : Version + "") + ", "
                 + OrganizationId + ", "
                 + ((TriggerType == null) ? "null" : "'" + TriggerType.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((TriggerTime == null) ? "null" : "'" + TriggerTime.Replace("\\", "\\\\").Replace("'", "''") + "'") 
                 ;
        }

        #region extensions 

private OrganizationDTO _Organization = default!;
public virtual OrganizationDTO Organization {
get { if (!HasOr) {
throw new SyrotecClassNotEagerLoadedException();
} return _Organization; }
        set { _Organization = value; } 
}
private ICollection<TimeRuleDTO> _Timerules = default!;
public virtual ICollection<TimeRuleDTO> Timerules {
// Throws unless "Timerules" was included. With the flag set and nothing assigned, it returns null.
get { if (!HasTi) {
throw new SyrotecClassNotEagerLoadedException();
} return _Timerules; }
        set { _Timerules = value; } 
}
#endregion

    }
}
