/*
 * Carries one row of the Formats table: its scalar columns plus optional Organization and
 * DocumentSection objects. The constructor that takes includes decides which of those related
 * objects may be read. The other members give compare keys, the table name, and a column list with
 * a matching value list for building SQL text.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class FormatDTO : IDTO
    {

        public bool HasOr { get; private set; }
        public bool HasDo { get; private set; }

        /// <summary>
        /// Defaults used when a DTO is created empty, for example by the `SelectorDTO` projection.
        /// Fontsize 1, Version 0, IsActive "Y", Sortnumber 0 and Ignoreformat "N" apply until
        /// overwritten.
        /// </summary>
        public FormatDTO(  )
        {
Fontsize = 1;
Version = 0;
IsActive = "Y";
Sortnumber = 0;
Ignoreformat = "N";
            HasOr = false;
            HasDo = false;
        }

        /// <summary>
        /// This constructor does not apply the defaults above, so Fontsize starts at 0 and Version,
        /// IsActive, Sortnumber and Ignoreformat start as null. Only exact matches set a flag:
        /// "Organization.Users" sets nothing, and unknown names are ignored.
        /// </summary>
        public FormatDTO( List<string> includes )
        {
            foreach (var include in includes)
            {
                switch (include)
                  {
          case "Organization":
            HasOr = true;
            break;
          case "Documentsection":
            HasDo = true;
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
public int DocumentSectionId { get; set; }
public String Criteria { get; set; }
public String Formats { get; set; }
public int Fontsize { get; set; }
public String Ignoreformat { get; set; }
public Int32? Sortnumber { get; set; }


        /// <summary>
        /// Id is a non-nullable int, so the result is never null here.
        /// </summary>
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
			return "Formats";
		}
		
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, document_section_id, criteria, formats, fontsize, ignoreformat, sortnumber";
        }
        
        /// <summary>
        /// Values follow the order of GetColumns. Strings are quoted with backslashes and single quotes doubled, so
        /// O'Neil becomes 'O''Neil'. Null strings and a null Version or Sortnumber are written as a
        /// bare null.
        /// </summary>
        public string GetValues()
        {        
            return Id + ", " + ( Version.HasValue ? Version.ToString() : "null" ) + ", " + OrganizationId + ", " + ( IsActive == null ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + Number + ", " + ( Name == null ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + ( Description == null ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + ( Image == null ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + DocumentSectionId + ", " + ( Criteria == null ? "null" : "'" + Criteria.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + ( Formats == null ? "null" : "'" + Formats.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + Fontsize + ", " + ( Ignoreformat == null ? "null" : "'" + Ignoreformat.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + ( Sortnumber.HasValue ? Sortnumber.ToString() : "null" );
        }
        
        
        
        /// <summary>
        /// The getter throws unless "Organization" was among the includes, even when a value has
        /// been set. The setter never checks the flag.
        /// </summary>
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
        
        DocumentSectionDTO _DocumentSection;
		/// <summary>
		/// Guarded by HasDo, which only an exact "Documentsection" include sets; the getter throws
		/// without it.
		/// </summary>
		public virtual DocumentSectionDTO DocumentSection { 
		get { 
		    if ( !HasDo )
		    {
		      throw new AmadeusClassNotEagerLoadedException();
		    }
		    return _DocumentSection; 
		}
		set 
        {
            _DocumentSection = value; 
        }
		}
		
		
	}
}
