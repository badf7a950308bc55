/*
 * Holds one row of the Organizations table as plain properties and can render itself as a column
 * list plus a matching list of SQL literals. GetColumns and GetValues must stay aligned: both list
 * the same 29 fields in the same order, so the Nth column name pairs with the Nth value. The
 * Masterdataparameters collection is guarded by HasMa. HasMa is set only when the DTO is built
 * from an include list that names that relation. Reading the collection otherwise throws instead
 * of returning an empty or null value.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class OrganizationsDTO : IDTO
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string PuName { get; set; }
        public string Code { get; set; }
        public string RemoteHost { get; set; }
        public string Type { get; set; }
        public int? BranchNumber { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Town { get; set; }
        public string Email { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string AmadeusVersion { get; set; }
        public DateTime? BusinessDate { get; set; }
        public int? Zcount { get; set; }
        public string ClosebusinessActive { get; set; }
        public string OnlineLicence { get; set; }
        public string Ustid { get; set; }
        public string LicenceUrl { get; set; }

        /// <summary>
        /// True only when the list constructor saw the exact entry "Masterdataparameters". A nested
        /// path such as "Masterdataparameters.X" on its own does not set it.
        /// </summary>
        public bool HasMa { get; private set; }

        public OrganizationsDTO()
        {
			// Parameterless construction, which the mapper's projection expression also uses,
			// leaves the collection locked, so any read of Masterdataparameters throws.
			HasMa = false;
        }

        public OrganizationsDTO(List<string> includes)
        {
            // A null list makes this foreach throw, and an empty list leaves HasMa false. Unknown
            // entries are ignored, and a repeated entry just sets the flag again.
            foreach(var include in includes)
            {
                switch (include)
                {
                    case "Masterdataparameters":
						HasMa = true;
						break;
                }
            }
        }

        /// <summary>
        /// Widens the non-nullable int Id to long?, so this never returns null.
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
			return "Organizations";
        }

        public string GetColumns()
        {
			return "id, version, organization_id, is_active, number, name, description, image, pu_name, code, remote_host, type, branch_number, name1, name2, street1, street2, country, zip_code, town, email, expire_date, amadeus_version, business_date, zcount, closebusiness_active, online_licence, ustid, licence_url";
        }

        /// <summary>
        /// Makes an SQL string literal by doubling backslashes and single quotes, then wrapping the
        /// result in quotes, e.g. O'Hara\x becomes 'O''Hara\\x'. Callers must test for null first,
        /// since Replace on null throws.
        /// </summary>
        private static string Quote(string value)
        {
			return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Each value sits at the same position as its name in GetColumns, so adding or moving a
        /// field means editing both strings in step. Null nullable fields become an unquoted null.
        /// Strings go through Quote. Dates are quoted as yyyy-MM-dd HH:mm:ss with the invariant
        /// culture, so the output does not depend on the machine's locale.
        /// </summary>
        public string GetValues()
        {
			return Id
				+ ", "
				+ (Version == null ? "null" : Version.ToString())
				+ ", "
				+ OrganizationId
				+ ", "
				+ (IsActive == null ? "null" : Quote(IsActive))
				+ ", "
				+ Number
				+ ", "
				+ (Name == null ? "null" : Quote(Name))
				+ ", "
				+ (Description == null ? "null" : Quote(Description))
				+ ", "
				+ (Image == null ? "null" : Quote(Image))
				+ ", "
				+ (PuName == null ? "null" : Quote(PuName))
				+ ", "
				+ (Code == null ? "null" : Quote(Code))
				+ ", "
				+ (RemoteHost == null ? "null" : Quote(RemoteHost))
				+ ", "
				+ (Type == null ? "null" : Quote(Type))
				+ ", "
				+ (BranchNumber == null ? "null" : BranchNumber.ToString())
				+ ", "
				+ (Name1 == null ? "null" : Quote(Name1))
				+ ", "
				+ (Name2 == null ? "null" : Quote(Name2))
				+ ", "
				+ (Street1 == null ? "null" : Quote(Street1))
				+ ", "
				+ (Street2 == null ? "null" : Quote(Street2))
				+ ", "
				+ (Country == null ? "null" : Quote(Country))
				+ ", "
				+ (ZipCode == null ? "null" : Quote(ZipCode))
				+ ", "
				+ (Town == null ? "null" : Quote(Town))
				+ ", "
				+ (Email == null ? "null" : Quote(Email))
				+ ", "
				+ (!ExpireDate.HasValue ? "null" : "'" + ExpireDate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'")
				+ ", "
				+ (AmadeusVersion == null ? "null" : Quote(AmadeusVersion))
				+ ", "
				+ (!BusinessDate.HasValue ? "null" : "'" + BusinessDate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'")
				+ ", "
				+ (Zcount == null ? "null" : Zcount.ToString())
				+ ", "
				+ (ClosebusinessActive == null ? "null" : Quote(ClosebusinessActive))
				+ ", "
				+ (OnlineLicence == null ? "null" : Quote(OnlineLicence))
				+ ", "
				+ (Ustid == null ? "null" : Quote(Ustid))
				+ ", "
				+ (LicenceUrl == null ? "null" : Quote(LicenceUrl))
				+ "";
        }

		#region Custom Properties

		#region Masterdataparameters
        private ICollection<MasterDataParameterDTO> _Masterdataparameters;
		public virtual ICollection<MasterDataParameterDTO> Masterdataparameters
        {
			get
            {
				// Refuses to hand out a collection that was never populated because its include
				// was not requested; the setter performs no such check.
				if(!HasMa)
					throw new AmadeusClassNotEagerLoadedException();
				return _Masterdataparameters;
            }
			set
            {
				_Masterdataparameters = value;
			}
		 }
		#endregion
		#endregion
    }
}
