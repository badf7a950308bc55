/*
 * Carries one Nextjobs row (id, organization, time rule and occurrence) and can render it as SQL
 * column and value lists. The Organization and Timerule navigations are readable only when the
 * matching include name was given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace quaridex.DAL.dtos.impl
{
    public class NextJobDTO : IDTO
    {
        public NextJobDTO()
    	{
            HasOr = false;
            HasTi = false;
    	}


        /// <summary>
        /// Include names must match "Organization" or "Timerule" exactly and case-sensitively.
        /// Other names are ignored, and a null list throws.
        /// </summary>
        public NextJobDTO(List<string> includes)
        {
            foreach (string thisInclude in includes)
            {
                switch(thisInclude)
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

        /// <summary>
        /// Id is a long, and GetIdOrNullForCompare returns it unchanged, so the result is never
        /// null.
        /// </summary>
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int TimeruleId { get; set; }
        public DateTime Occurrence { get; set; }



        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        /// <summary>
        /// There is no name or number column, so this and GetNumberOrNullForCompare return null for
        /// every row.
        /// </summary>
        public string GetNameOrNullForCompare()
	    {
            return null;
	    }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }

	    public string GetTableName()
	    {
		    return "Nextjobs";
	    }

	    public string GetColumns()
	    {
		    return "id, organization_id, timerule_id, occurrence";
	    }

	     public string GetValues()
	     {
		     // Occurrence is written with the invariant culture as 'yyyy-MM-dd HH:mm:ss' inside
		     // quotes, so fractional seconds are dropped and DateTime.Kind is not recorded. The
		     // three ids are written as bare numbers.
		     return Id + ", " + OrganizationId + ", " + TimeruleId + ", " + "'" + Occurrence.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
	     }


        // Auxiliary properties that are used to specify whether to perform eager load of a specific navigation property when retrieving a single element.
        public bool HasOr { get; private set; }
        public bool HasTi { get; private set; }

        // Navigation properties

        private OrganizationDTO _Organization;
	    public virtual OrganizationDTO Organization { 
            get {
                if (!HasOr)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Organization; 
            }
            set {
                _Organization = value;
            }
        }
        private TimeRuleDTO _Timerule;
	    /// <summary>
	    /// Throws whenever HasTi is false, even if a Timerule was assigned through the setter.
	    /// </summary>
	    public virtual TimeRuleDTO Timerule { 
            get {
                if (!HasTi)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Timerule; 
            }
            set {
                _Timerule = value;
            }
        }
    }
}
