/*
 * Carries one time rule action row between the entity layer and SQL text. Its scalar fields mirror
 * the table columns, and GetColumns and GetValues render them as matching column and literal
 * lists. Two navigation properties are guarded by flags that only the includes constructor sets,
 * so reading Organization or Timerule throws unless that name was requested when the object was
 * built. Setting them does not lift the guard.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TimeRuleActionDTO : IDTO
    {
        /// <summary>
        /// Assigned only in the includes constructor; the private setters keep outside code from
        /// changing them later.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasTi { get; private set; }

        /// <summary>
        /// Only this constructor gives defaults: Number and Version start at 0. An object built
        /// from an include list leaves both null until they are assigned.
        /// </summary>
        public TimeRuleActionDTO()
        {
            Number = 0;
            Version = 0;
            HasOr = false;
            HasTi = false;
        }

               public TimeRuleActionDTO(List<String> includes)
        {
            // Only exact names count, so "Organization.Users" alone does not set HasOr. Unknown
            // names are ignored, repeats are harmless, and a null list throws on enumeration.
            foreach (var include in includes)
            {
                switch (include)
{
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Timerule":
                        HasTi = true;
                        break;

                }
            }
        }


        
        public int Id { get; set; }
        
        public int? Version { get; set; }
        
        public int OrganizationId { get; set; }
        
        public int TimeruleId { get; set; }
        
        public string Target { get; set; }
        
        public int? Number { get; set; }
        
        public string Parameter { get; set; }
        
        public string Value { get; set; }
        

        public long? GetIdOrNullForCompare()
        {
            // Id is not nullable, so this never returns null, even for an unsaved object whose Id
            // is still 0.
            return (Id);
        }

        public string GetNameOrNullForCompare()
        {
            // This type has no name column, so name comparison always gets null.
            return (null);
        }

        public long? GetNumberOrNullForCompare()
        {
            return (Number == null) ? (long?)null : (long?)Number;
        }

        public string GetTableName()
        {
            return "Timeruleactions";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, timerule_id, target, number, parameter, value";
        }

        /// <summary>
        /// Values line up one to one with GetColumns. Strings are quoted with embedded backslashes
        /// and single quotes doubled, so O'Hara becomes 'O''Hara'; null fields render as the bare word null.
        /// </summary>
        public string GetValues()
        {
            return Id + ", "
                 + ((Version == null) ? "null" : Version + "") + ", "
                 + OrganizationId + ", "
                 + TimeruleId + ", "
                 + ((Target == null) ? "null" : "'" + Target.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((Number == null) ? "null" : Number + "") + ", "
                 + ((Parameter == null) ? "null" : "'" + Parameter.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((Value == null) ? "null" : "'" + Value.Replace("\\", "\\\\").Replace("'", "''") + "'") 
                 ;
        }

        #region extensions 

private OrganizationDTO _Organization = default!;
public virtual OrganizationDTO Organization {
// The flag is checked, not the field. With the flag set but nothing assigned, the getter returns
// null instead of throwing.
get { if (!HasOr) {
throw new SyrotecClassNotEagerLoadedException();
} return _Organization; }
        set { _Organization = value; } 
}
private TimeRuleDTO _Timerule = default!;
public virtual TimeRuleDTO Timerule {
get { if (!HasTi) {
throw new SyrotecClassNotEagerLoadedException();
} return _Timerule; }
        set { _Timerule = value; } 
}
#endregion

    }
}
