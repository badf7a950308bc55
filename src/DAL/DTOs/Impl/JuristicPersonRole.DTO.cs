/*
 * Carries one juristic person role row with an optional related organization. The organization can
 * be read only when the include list given at construction asked for it; otherwise its getter
 * throws SyrotecClassNotEagerLoadedException. The table, column and value methods render the eight
 * columns as text in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/** GENERATED CODE. DO NOT MODIFY - EXTEND **/
namespace quaridex.DAL.dtos.impl
{
	public class JuristicPersonRoleDTO : IDTO
	{
		private OrganizationDTO _Organization;

        public Boolean HasOr {get; private set;} // has organization
        /// <summary>
        /// Defaults Version 0 and IsActive "Y" are set only by this constructor; the include-list
        /// constructor leaves both null.
        /// </summary>
        public JuristicPersonRoleDTO() {
			Version = 0;
			IsActive = "Y";
			HasOr = false;
        }

        /// <summary>
        /// Only an exact "Organization" entry sets HasOr. Other entries, including deeper paths
        /// like "Organization.X", have no effect here.
        /// </summary>
        public JuristicPersonRoleDTO(List<string> includes)
		{
			foreach (string include in includes)
            {
                switch(include) {
					case "Organization":
						HasOr = true;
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
        public long? GetIdOrNullForCompare() { return Id; }
		public String GetNameOrNullForCompare() { return Name; }
		public long? GetNumberOrNullForCompare() { return Number; }
	  //--------------------------------
		#region property Organization
		public virtual OrganizationDTO Organization { get { if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); } else { return _Organization; } } set {_Organization = value;} } // @ManyToOne(fetch=FetchType.LAZY) @JoinColumn(name="ORGANIZATION_ID" , insertable=false, updatable=false, referencedColumnName="ID") MANY TO ONE
		#endregion
		//-------------------------------
		public string GetTableName() 
		{
			return "Juristicpersonroles";
		}
		public string GetColumns() 
		{
			// Same column order in which GetValues writes its values.
			return "id, version, organization_id, is_active, number, name, description, image";
		}
		/// <summary>
		/// Example: Id 3, OrganizationId 1, Number 4, IsActive "N", Name "x" and the rest null give
		/// 3, null, 1, 'N', 4, 'x', null, null.
		/// </summary>
		public string GetValues() 
		{
			// Text is wrapped in single quotes with inner backslashes and quotes doubled; null values are written
			// as null without quotes.
			return  Id.ToString() + ", " +  (Version == null  ? "null" : "" + Version) + ", " +  OrganizationId.ToString() + ", " +  (IsActive == null  ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  Number.ToString() + ", " +  (Name == null  ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Description == null  ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Image == null  ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'");
		}

	}
}
