/*
 * Holds one time rule row: scalar fields for its columns, plus SQL text through GetColumns and
 * GetValues. It has six navigation members, four single references and two collections, and each
 * is readable only when its flag was set from the include list at construction. The includes
 * constructor reads exact top-level names, while dotted paths are left for the mapper to pass
 * down.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TimeRuleDTO : IDTO
    {
        public bool HasOr { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasRe { get; private set; }
        public bool HasTr { get; private set; }
        public bool HasTi { get; private set; }
        public bool HasNe { get; private set; }

        /// <summary>
        /// Only this constructor gives defaults: IsActive "Y", and Number and Version 0. The
        /// includes constructor leaves IsActive and both numbers null.
        /// </summary>
        public TimeRuleDTO()
        {
            Number = 0;
            Version = 0;
            IsActive = "Y";
            HasOr = false;
            HasMa = false;
            HasRe = false;
            HasTr = false;
            HasTi = false;
            HasNe = false;
        }

               public TimeRuleDTO(List<String> includes)
        {
            foreach (var include in includes)
            {
                // Collections match only by their plural names, "Timeruleactions" and "Nextjobs";
                // a singular "Timeruleaction" is ignored without error.
                switch (include)
{
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Macro":
                        HasMa = true;
                        break;
                    case "Recurrence":
                        HasRe = true;
                        break;
                    case "Trigger":
                        HasTr = true;
                        break;
                    case "Timeruleactions":
                        HasTi = true;
                        break;
                    case "Nextjobs":
                        HasNe = true;
                        break;

                }
            }
        }


        
        public int Id { get; set; }
        
        public int? Version { get; set; }
        
        public int OrganizationId { get; set; }
        
        public string IsActive { get; set; }
        
        public string Name { get; set; }
        
        public int MacroId { get; set; }
        
        public int RecurrenceId { get; set; }
        
        public int TriggerId { get; set; }
        
        public string Selector { get; set; }
        
        public int? Number { get; set; }
        
        public string Parameter { get; set; }
        
        public string Value { get; set; }
        
        public string Description { get; set; }
        
        public string Image { get; set; }
        

        public long? GetIdOrNullForCompare()
        {
            return (Id);
        }

        public string GetNameOrNullForCompare()
        {
            // Unlike TimeRuleActionDTO and TriggerDTO, this type offers Name for comparison; it is
            // null when Name is unset.
            return (Name);
        }

        public long? GetNumberOrNullForCompare()
        {
            // Widens int? to long? and keeps null: Number 7 gives 7L, and null gives null.
            return (Number == null) ? (long?)null : (long?)Number;
        }

        public string GetTableName()
        {
            return "Timerules";
        }

        public string GetColumns()
        {
            // There are fourteen columns, and GetValues must emit them in this same order.
            return "id, version, organization_id, is_active, name, macro_id, recurrence_id, trigger_id, selector, number, parameter, value, description, image";
        }

        public string GetValues()
        {
            // MacroId, RecurrenceId and TriggerId are ints, so they are written bare and can never
            // be null. Every string gets the same doubling, so a Name of a\b'c renders as
            // 'a\\b''c'.
            return Id + ", "
                 + ((Version == null) ? "null" : Version + "") + ", "
                 + OrganizationId + ", "
                 + ((IsActive == null) ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((Name == null) ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + MacroId + ", "
                 + RecurrenceId + ", "
                 + TriggerId + ", "
                 + ((Selector == null) ? "null" : "'" + Selector.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((Number == null) ? "null" : Number + "") + ", "
                 + ((Parameter == null) ? "null" : "'" + Parameter.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((Value == null) ? "null" : "'" + Value.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((Description == null) ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
                 + ((Image == null) ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") 
                 ;
        }

        #region extensions 

private OrganizationDTO _Organization = default!;
public virtual OrganizationDTO Organization {
// Assignment never checks or sets HasOr, so setting Organization on an object without the flag
// still leaves this getter throwing.
get { if (!HasOr) {
throw new SyrotecClassNotEagerLoadedException();
} return _Organization; }
        set { _Organization = value; } 
}
private MacroDTO _Macro = default!;
public virtual MacroDTO Macro {
get { if (!HasMa) {
throw new SyrotecClassNotEagerLoadedException();
} return _Macro; }
        set { _Macro = value; } 
}
private RecurrenceDTO _Recurrence = default!;
public virtual RecurrenceDTO Recurrence {
get { if (!HasRe) {
throw new SyrotecClassNotEagerLoadedException();
} return _Recurrence; }
        set { _Recurrence = value; } 
}
private TriggerDTO _Trigger = default!;
public virtual TriggerDTO Trigger {
get { if (!HasTr) {
throw new SyrotecClassNotEagerLoadedException();
} return _Trigger; }
        set { _Trigger = value; } 
}
private ICollection<TimeRuleActionDTO> _Timeruleactions = default!;
public virtual ICollection<TimeRuleActionDTO> Timeruleactions {
// Collection getters use the same guard. A DTO built without "Timeruleactions" throws here even if
// the entity had actions.
get { if (!HasTi) {
throw new SyrotecClassNotEagerLoadedException();
} return _Timeruleactions; }
        set { _Timeruleactions = value; } 
}
private ICollection<NextJobDTO> _Nextjobs = default!;
public virtual ICollection<NextJobDTO> Nextjobs {
get { if (!HasNe) {
throw new SyrotecClassNotEagerLoadedException();
} return _Nextjobs; }
        set { _Nextjobs = value; } 
}
#endregion

    }
}
