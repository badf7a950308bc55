/*
 * Carries one in-house card row: scalar fields, organization and group navigations guarded by
 * include flags, comparison keys by id, name and number, and a renderer that produces the table
 * name, the column list and a matching SQL value list. GetColumns and GetValues must keep the same
 * field order, because values pair with columns by position.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// Auto generated class InhouseCardDTO.cs.
	/// </summary>
	public class InhouseCardDTO:IDTO
	{
		private OrganizationDTO _Organization;
		private InhouseCardGroupDTO _Group;
		public bool HasOr { get; private set; }
		public bool HasGr { get; private set; }
		  
		/// <summary>
		/// Defaults exist only here: Version 0, IsActive "Y", GroupId 0, both flags false. The
		/// include-list constructor leaves Version, IsActive and GroupId null, and the mapper fills
		/// them from the entity.
		/// </summary>
		public InhouseCardDTO()
		{
			Version = 0;
			IsActive = "Y";
			GroupId = 0;
			HasOr = false;
			HasGr = false;
		}

		public InhouseCardDTO(List<string> includes)
		{
			foreach (string include in includes)
			{
				switch (include)
				{
					case "Organization":
						HasOr = true;
						break;
					// The group include is spelled like the entity navigation, "Inhousecardgroup",
					// even though the DTO property is Group.
					case "Inhousecardgroup":
						HasGr = true;
						break;
					default:
						break;
				}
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
	    public int? GroupId { get; set; }
	    
        #region ForCompare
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
        #endregion      
        
        #region TotalStringDesLaFamille
        public string GetTableName()
        {
            return "Inhousecards";
        }
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, group_id";
        }
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        public string GetValues()
        {
            // IsActive is quoted and escaped like the other strings, so "Y" renders as 'Y'.
            // GroupId is nullable: 0 renders as 0 and null as bare null, while the non-nullable
            // Number always renders as a number.
            return "" + Id + ", " + (Version == null ? "null" : "" + Version + "") +  ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + EscapeSql(IsActive) + "'") +  ", " + Number + ", " + (Name == null ? "null" : "'" + EscapeSql(Name) + "'") +  ", " + (Description == null ? "null" : "'" + EscapeSql(Description) + "'") +  ", " + (Image == null ? "null" : "'" + EscapeSql(Image) + "'") +  ", " + (GroupId == null ? "null" : "" + GroupId + "") + "";
	    }
   		#endregion
   		        
		public virtual OrganizationDTO Organization 
		{
			get
			{
				if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); }
				return _Organization;
			}
			set
			{
				_Organization = value;
			}
		}				
		public virtual InhouseCardGroupDTO Group 
		{
			get
			{
				if (!HasGr) { throw new SyrotecClassNotEagerLoadedException(); }
				return _Group;
			}
			// Setting the group leaves HasGr unchanged; only the include-list constructor can make
			// the getter succeed.
			set
			{
				_Group = value;
			}
		}				
	}
}
