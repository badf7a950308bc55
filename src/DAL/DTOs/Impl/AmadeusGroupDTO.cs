/*
 * Holds one group row with defaults for new records and renders it as the table name, column list
 * and value list of an SQL statement. GetValues emits its values in the same order as the names in
 * GetColumns, writes null for absent nullable numbers and strings, and quotes and escapes other
 * strings.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	public class AmadeusGroupDTO : IDTO
	{
	    public AmadeusGroupDTO()
        {
            
            Version = 0;
            
            IsActive = "Y";
            
            Id = default(int);
            
        }

	    /// <summary>
	    /// Sets none of the defaults, and the empty switch ignores every include, so Version and
	    /// IsActive stay null here; a null list throws in the foreach.
	    /// </summary>
	    public AmadeusGroupDTO(List<string> includes)
        {
	        foreach (string include in includes) { switch (include) { } }
        }

    	   
        public int Id {get; set;}
    	   
        public int? Version {get; set;}
    	   
        public int OrganizationId {get; set;}
    	   
        public string IsActive {get; set;}
    	   
        public int Number {get; set;}
    	   
        public string Name {get; set;}
    	   
        public string Description {get; set;}
    	   
        public string Image {get; set;}
    	        
        /// <summary>
        /// Widens the int Id to long?, so it is never null for this type; Number below is widened
        /// the same way.
        /// </summary>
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
            return "Amadeusgroups";
        }
        
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image"; 
        }

        /// <summary>
        /// Example: Version null, Name a'b and Description null give "…, null, …, 'a''b', null, …"
        /// in the matching column positions.
        /// </summary>
        public string GetValues()
        {
            return $"{Id}, {Version?.ToString() ?? "null"}, {OrganizationId}, {(IsActive == null ? "null" : "'"+Escape(IsActive)+"'")}, {Number}, {(Name == null ? "null" : "'"+Escape(Name)+"'")}, {(Description == null ? "null" : "'"+Escape(Description)+"'")}, {(Image == null ? "null" : "'"+Escape(Image)+"'")}"; 
        } 

        /// <summary>
        /// Example: a\b'c becomes a\\b''c, with the backslash and the quote each doubled.
        /// </summary>
        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
