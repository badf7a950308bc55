/*
 * Carries one juristic person row plus two optional related parts, an organization and a list of
 * debitors, each with a flag telling whether it was requested. Which parts count as loaded is
 * fixed at construction: the include-list constructor sets the flags, and the getters throw
 * SyrotecClassNotEagerLoadedException for any part not flagged. The remaining methods render the
 * table name, the column list and a matching list of literal values as text in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/** GENERATED CODE. DO NOT MODIFY - EXTEND **/
namespace quaridex.DAL.dtos.impl
{
	public class JuristicPersonDTO : IDTO
	{
		/// <summary>
		/// Backing fields read only through the guarded properties below. The setters write them
		/// whatever the flags are.
		/// </summary>
		private OrganizationDTO _Organization;
		private ICollection<DebitorDTO> _Debitors;

        public Boolean HasOr {get; private set;} // has organization
        public Boolean HasDe {get; private set;} // has debitors
        /// <summary>
        /// Defaults apply only here: Version 0, IsActive "Y", Sourcenumber 0 and both flags off.
        /// The include-list constructor skips them, so a DTO built that way starts with Version,
        /// Sourcenumber and IsActive null until the mapper assigns them.
        /// </summary>
        public JuristicPersonDTO() {
			Version = 0;
			IsActive = "Y";
			Sourcenumber = 0;
			HasOr = false;
			HasDe = false;
        }

        /// <summary>
        /// Only exact, case-sensitive top-level names set a flag: "Organization" sets HasOr, but
        /// "Organization.X" alone does not. Unmatched or repeated entries are ignored. A flag can
        /// never be turned off again, since its setter is private.
        /// </summary>
        public JuristicPersonDTO(List<string> includes)
		{
			foreach (string include in includes)
            {
                switch(include) {
					case "Organization":
						HasOr = true;
						break;
					case "Debitors":
						HasDe = true;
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
        public int? Sourcenumber { get; set ; } //  @Column(name="SOURCENUMBER") 
        public String Companyname { get; set ; } //  @Column(name="COMPANYNAME") 
        /// <summary>
        /// Widens Id and Number to long?. These two never return null because both fields are plain
        /// int; only the name version can return null.
        /// </summary>
        public long? GetIdOrNullForCompare() { return Id; }
		public String GetNameOrNullForCompare() { return Name; }
		public long? GetNumberOrNullForCompare() { return Number; }
	  //--------------------------------
		#region property Organization
		public virtual OrganizationDTO Organization { get { if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); } else { return _Organization; } } set {_Organization = value;} } // @ManyToOne(fetch=FetchType.LAZY) @JoinColumn(name="ORGANIZATION_ID" , insertable=false, updatable=false, referencedColumnName="ID") MANY TO ONE
		#endregion
		#region property Debitors
		/// <summary>
		/// Returns the stored collection only when "Debitors" was requested. If the flag is set but
		/// nothing was assigned, it returns null instead of throwing.
		/// </summary>
		public virtual ICollection<DebitorDTO> Debitors { get { if (!HasDe) { throw new SyrotecClassNotEagerLoadedException(); } else { return _Debitors; } } set {_Debitors = value;} } // @OneToMany(fetch=FetchType.LAZY, mappedBy="juristicperson" , orphanRemoval=true) ONE TO MANY
		#endregion
		//-------------------------------
		public string GetTableName() 
		{
			return "Juristicpersons";
		}
		public string GetColumns() 
		{
			// Order must match GetValues, which writes one value per column in this same sequence.
			return "id, version, organization_id, is_active, number, name, description, image, sourcenumber, companyname";
		}
		/// <summary>
		/// Example: Id 5, OrganizationId 2, Number 7, IsActive "Y", Name "A\B" and everything else
		/// null give 5, null, 2, 'Y', 7, 'A\\B', null, null, null, null. Id, OrganizationId and
		/// Number are never null because they are plain int.
		/// </summary>
		public string GetValues() 
		{
			// Text values are quoted with embedded backslashes and single quotes doubled, e.g. O'Neil becomes
			// 'O''Neil'; null text and null numbers become the literal null.
			return  Id.ToString() + ", " +  (Version == null  ? "null" : "" + Version) + ", " +  OrganizationId.ToString() + ", " +  (IsActive == null  ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  Number.ToString() + ", " +  (Name == null  ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Description == null  ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Image == null  ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +  (Sourcenumber == null  ? "null" : "" + Sourcenumber) + ", " +  (Companyname == null  ? "null" : "'" + Companyname.Replace("\\", "\\\\").Replace("'", "''") + "'");
		}

	}
}
