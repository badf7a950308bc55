/*
 * Holds one Naturalpersonroles row as plain properties and can render it as an SQL column list
 * with a matching value list. The Organization navigation is readable only when the includes
 * constructor was given "Organization"; otherwise reading it throws.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class NaturalPersonRoleDTO : IDTO
    {
        public NaturalPersonRoleDTO()
    	{
    		Version = 0;
    		IsActive = "Y";
            HasOr = false;
    	}


        /// <summary>
        /// Unlike the parameterless constructor, this one leaves Version and IsActive null until
        /// they are assigned. Matching is exact and case-sensitive, and a null list throws on
        /// enumeration.
        /// </summary>
        public NaturalPersonRoleDTO(List<string> includes)
        {
            foreach (string thisInclude in includes)
            {
                if (thisInclude.Equals("Organization")) HasOr = true;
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
		    return "Naturalpersonroles";
	    }

	    public string GetColumns()
	    {
		    return "id, version, organization_id, is_active, number, name, description, image";
	    }

	     public string GetValues()
	     {
		     // Values follow the GetColumns order. Example: Id 5, Version null, OrganizationId 2,
		     // IsActive "Y", Number 10, Name it's, and the rest null gives 5, null, 2, 'Y', 10,
		     // 'it''s', null, null.
		     return Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + SqlLiteral(IsActive) + ", " + Number + ", " + SqlLiteral(Name) + ", " + SqlLiteral(Description) + ", " + SqlLiteral(Image);
	     }

        private static string SqlLiteral(string value)
        {
            // Doubles backslashes and single quotes and wraps the result in single quotes, so
            // a\b'c becomes 'a\\b''c'; a null string becomes the unquoted word null.
            return value != null ? "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'" : "null";
        }


        // Auxiliary properties that are used to specify whether to perform eager load of a specific navigation property when retrieving a single element.
        public bool HasOr { get; private set; }

        // Navigation properties

        private OrganizationDTO _Organization;
	    public virtual OrganizationDTO Organization { 
            get {
                if (!HasOr)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Organization; 
            }
            set {
                // The setter does not check HasOr, so a value assigned without the flag is stored
                // but cannot be read back.
                _Organization = value;
            }
        }
    }
}
