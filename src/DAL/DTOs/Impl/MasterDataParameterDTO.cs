/*
 * Carries one master-data parameter row between the data layer and its callers, and can render
 * itself as an SQL column list with matching literal values. The include list given to the
 * constructor decides whether the Organization relation may be read; reading it without that flag
 * throws. GetColumns and GetValues list the same nine fields in the same order, so each value
 * lines up with its column.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.dtos.impl
{

public class MasterDataParameterDTO : IDTO

{
    private OrganizationsDTO _Organization;

    public bool HasOr { get; private set; }

    public MasterDataParameterDTO()
    {
        HasOr = false;
    }
    
    /// <summary>
    /// Only the exact entry "Organization" sets the flag; nested paths such as "Organization.X" do
    /// not, and duplicate entries are harmless.
    /// </summary>
    public MasterDataParameterDTO(List<string> includes)
    {
        foreach (var include in includes)
        {
            if (include == "Organization")
            {
                this.HasOr = true;
            }
        }
    }

    public int  Id { get; set; }

    public Nullable<int>  Version { get; set; }

    public int  OrganizationId { get; set; }

    public String  IsActive { get; set; }

    public int  Number { get; set; }

    public String  Name { get; set; }

    public String  Description { get; set; }

    public String  Image { get; set; }

    public String  Value { get; set; }

    /// <summary>
    /// All three compare keys return null, so this type offers no Id, name or number for
    /// comparison.
    /// </summary>
    public Nullable<long> GetIdOrNullForCompare()
        {
            return null;
        }

        public String GetNameOrNullForCompare()
        {
            return null;
        }

        public Nullable<long> GetNumberOrNullForCompare()
        {
            return null;
        }
        public String GetTableName()
        {
            return "Masterdataparameters";
        }

        public String GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, value";
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, so it's becomes it''s and a\b becomes a\\b.
        /// GetValues checks for null before calling, because Replace on null would throw.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// For example, Id 5, Version null, OrganizationId 2, IsActive Y, Number 7, Name it's,
        /// Description and Image null and Value x give 5, null, 2, 'Y', 7, 'it''s', null, null,
        /// 'x'.
        /// </summary>
        public String GetValues()
        {
            return Id + ", " + (Version == null ? "null" : Version.ToString()) + ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + EscapeSql(IsActive) + "'") + ", " + Number + ", " + (Name == null ? "null" : "'" + EscapeSql(Name) + "'") + ", " + (Description == null ? "null" : "'" + EscapeSql(Description) + "'") + ", " + (Image == null ? "null" : "'" + EscapeSql(Image) + "'") + ", " + (Value == null ? "null" : "'" + EscapeSql(Value) + "'");
        }
       
        public virtual OrganizationsDTO Organization
        {
            get
            {
                if (!HasOr)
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
    }
}
