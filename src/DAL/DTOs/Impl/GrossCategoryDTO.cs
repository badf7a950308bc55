/*
 * Carries one row of the Grosscategories table: its scalar columns plus optional Organization and
 * Categories members. The includes handed to the constructor decide which of those members may be
 * read. Exact "Organization" and "Categories" entries set the HasOr and HasCa flags, and the
 * property getters check those flags. The remaining methods supply compare keys, the table name,
 * and a column list with a matching value list.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class GrossCategoryDTO : IDTO
    {

        public bool HasOr { get; private set; }
        public bool HasCa { get; private set; }

        /// <summary>
        /// Only this constructor sets the defaults Version 0 and IsActive "Y"; the includes
        /// constructor leaves them null.
        /// </summary>
        public GrossCategoryDTO(  )
        {
Version = 0;
IsActive = "Y";
            HasOr = false;
            HasCa = false;
        }

        /// <summary>
        /// Other entries are skipped, including dotted paths such as "Categories.Name", which match
        /// no case.
        /// </summary>
        public GrossCategoryDTO( List<string> includes )
        {
            foreach (var include in includes)
            {
                switch (include)
                  {
          case "Organization":
            HasOr = true;
            break;
          case "Categories":
            HasCa = true;
            break;
    }
            }
        }
public int Id { get; set; }
public Int32? Version { get; set; }
public int OrganizationId { get; set; }
public String IsActive { get; set; }
public int Number { get; set; }
public String Name { get; set; }
public String Description { get; set; }
public String Image { get; set; }


        public long? GetIdOrNullForCompare()
        {
            return ( long ) Id;
        }
        
        public string GetNameOrNullForCompare()
        {
            return Name;
        }

        public long? GetNumberOrNullForCompare()
        {
            return ( long )Number;
        }
        
		public string GetTableName()
		{
			return "Grosscategories";
		}
		
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image";
        }
        
        public string GetValues()
        {        
            // Column order matches GetColumns. Strings are quoted with backslashes and single quotes doubled, and
            // nulls are written as a bare null. For example, Id 3 with a null Version begins "3,
            // null, ...".
            return Id + ", " + ( Version.HasValue ? Version.ToString() : "null" ) + ", " + OrganizationId + ", " + ( IsActive == null ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + Number + ", " + ( Name == null ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + ( Description == null ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + ( Image == null ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'" );
        }
        
        
        
        OrganizationDTO _Organization;
		public virtual OrganizationDTO Organization { 
		get { 
		    if ( !HasOr )
		    {
		      throw new AmadeusClassNotEagerLoadedException();
		    }
		    return _Organization; 
		}
		set 
        {
            _Organization = value; 
        }
		}
        
        /// <summary>
        /// The field and property are named Categorys, but the include that enables them is
        /// "Categories". The getter throws unless that include was given.
        /// </summary>
        ICollection<CategoryDTO> _Categorys;
		public virtual ICollection<CategoryDTO> Categorys { 
		get { 
		    if ( !HasCa )
		    {
		      throw new AmadeusClassNotEagerLoadedException();
		    }
		    return _Categorys; 
		}
		set 
        {
            _Categorys = value; 
        }
		}
		
		
	}
}
