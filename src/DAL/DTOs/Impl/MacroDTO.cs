/*
 * Carries one macro row with two optional related parts, an organization and a list of time rules.
 * Their getters throw SyrotecClassNotEagerLoadedException unless the include list given at
 * construction named them. The text methods give the table name, the nine column names and the
 * matching value list in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/** GENERATED CODE. DO NOT MODIFY - EXTEND **/
namespace quaridex.DAL.dtos.impl
{
	public class MacroDTO : IDTO
	{
		private OrganizationDTO _Organization;
		private ICollection<TimeRuleDTO> _Timerules;

        public Boolean HasOr {get; private set;} // has organization
        public Boolean HasTi {get; private set;} // has timerules
        /// <summary>
        /// Sets the defaults Version 0 and IsActive "Y" and clears both flags. The include-list
        /// constructor sets none of these values.
        /// </summary>
        public MacroDTO() {
			Version = 0;
			IsActive = "Y";
			HasOr = false;
			HasTi = false;
        }

        /// <summary>
        /// Matches exact, case-sensitive names: "Timerules" sets HasTi, but "TimeRules" or
        /// "Timerules.X" does not.
        /// </summary>
        public MacroDTO(List<string> includes)
		{
			foreach (string include in includes)
            {
                switch(include) {
					case "Organization":
						HasOr = true;
						break;
					case "Timerules":
						HasTi = true;
						break;
                }

            }
		}

		public int Id { get; set ; } //  @Id @GeneratedValue(strategy = GenerationType.IDENTITY) @Column(name="ID") 
        public int? Version { get; set ; } //  @Column(name="VERSION") 
        public int OrganizationId { get; set ; } //  @Column(name="ORGANIZATION_ID") 
        public String IsActive { get; set ; } //  @Column(name="IS_ACTIVE") 
        public int Number { get; set ; } //  @Column(name="NUMBER") 
        public String Name { get; set ; } //  @Column(name="NAME") 
        public String Description { get; set ; } //  @Column(name="DESCRIPTION") 
        public String Image { get; set ; } //  @Column(name="IMAGE") 
        public String Macro1 { get; set ; } //  @Column(name="MACRO") 
        public long? GetIdOrNullForCompare() { return Id; }
		public String GetNameOrNullForCompare() { return Name; }
		public long? GetNumberOrNullForCompare() { return Number; }
	  //--------------------------------
		#region property Organization
		public virtual OrganizationDTO Organization { get { if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); } else { return _Organization; } } set {_Organization = value;} } // @ManyToOne(optional=false fetch=FetchType.LAZY) @JoinColumn(name="ORGANIZATION_ID" , insertable=false, updatable=false, referencedColumnName="ID") MANY TO ONE
		#endregion
		#region property Timerules
		/// <summary>
		/// With HasTi set but nothing assigned, the getter returns null rather than throwing.
		/// </summary>
		public virtual ICollection<TimeRuleDTO> Timerules { get { if (!HasTi) { throw new SyrotecClassNotEagerLoadedException(); } else { return _Timerules; } } set {_Timerules = value;} } // @OneToMany(fetch=FetchType.LAZY, mappedBy="macro") ONE TO MANY
		#endregion
		//-------------------------------
		public string GetTableName() 
		{
			return "Macros";
		}
		public string GetColumns() 
		{
			// Order matches GetValues position by position.
			return "id, version, organization_id, is_active, number, name, description, image, macro1";
		}
		/// <summary>
		/// Example: Id 9, OrganizationId 2, Number 1, IsActive "Y", Macro1 "it's" and the rest null
		/// give 9, null, 2, 'Y', 1, null, null, null, 'it''s'.
		/// </summary>
		public string GetValues() 
		{
			// Text fields get single quotes with inner backslashes and quotes doubled; nulls are written as the
			// bare word null.
			return  Id.ToString() + ", " +  (Version == null  ? "null" : "" + Version) + ", " +  OrganizationId.ToString() + ", " +  (IsActive == null  ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  Number.ToString() + ", " +  (Name == null  ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Description == null  ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Image == null  ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Macro1 == null  ? "null" : "'" + Macro1.Replace("\\", "\\\\").Replace("'", "''") + "'");
		}

	}
}
