/*
 * A flat transfer object for a cancellation reason, with optional related data guarded by
 * eager-load flags. A list of include names sets those flags, and reading an unflagged relation
 * throws. It can also render itself as a table name, a column list and a matching SQL value list,
 * with strings quoted inline.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class CancellationReasonDTO : IDTO
    {
        private OrganizationDTO _Organization;
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        private ICollection<TableDataDTO> _Tabledatas;

        /// <summary>
        /// Defaults: Version 0, IsActive "Y", and no relations marked as loaded.
        /// </summary>
        public CancellationReasonDTO()
        {
            Version = 0;
            IsActive = "Y";
            HasOr = false;
            HasTa = false;
            HasTab = false;
        }

        /// <summary>
        /// Only sets flags; unlike the parameterless constructor, it leaves Version and IsActive
        /// null. Matches are exact, so "Organization.Name" does not set HasOr, and unknown or
        /// repeated names have no extra effect.
        /// </summary>
        public CancellationReasonDTO(List<string> includes)
        {
            foreach (String include in includes)
            {
                switch (include)
                {

                    case "Organization":
                        HasOr = true;
                        break;
                    case "Tabledataarchives":
                        HasTa = true;
                        break;
                    case "Tabledatas":
                        HasTab = true;
                        break;

                }
            }
        }
        public bool HasOr { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasTab { get; private set; }
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public String IsActive { get; set; }
        public int Number { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public String Image { get; set; }

        /// <summary>
        /// Id and Number are non-nullable ints widened to Int64?, so these methods never return
        /// null.
        /// </summary>
        public Int64? GetIdOrNullForCompare()
        {
            return this.Id;
        }
        public String GetNameOrNullForCompare()
        {
            return Name;
        }
        public Int64? GetNumberOrNullForCompare()
        {
            return this.Number;
        }

        /// <summary>
        /// The getter throws unless the include flag is set. The setter does not check the flag, so
        /// a value can be stored but not read back.
        /// </summary>
        public virtual OrganizationDTO Organization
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
                this._Organization = value;
            }

        }
        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives
        {
            get
            {
                if (!HasTa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tabledataarchives;
            }

            set
            {
                this._Tabledataarchives = value;
            }

        }
        public virtual ICollection<TableDataDTO> Tabledatas
        {
            get
            {
                if (!HasTab)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tabledatas;
            }

            set
            {
                this._Tabledatas = value;
            }

        }
        public String GetTableName() { return "Cancellationreasons"; }
        public String GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image";
        }
        /// <summary>
        /// Values follow the same order as GetColumns. For example, Id 5, Version null,
        /// OrganizationId 2, IsActive "Y", Number 1, Name "O'Neil", with the rest null, gives "5,
        /// null, 2, 'Y', 1, 'O''Neil', null, null".
        /// </summary>
        public String GetValues()
        {
            return Id + ", " + (Version == null ? "null" : "" + Version)
   + ", " + OrganizationId
   + ", " + (IsActive == null ? "null" : Quote(IsActive))
   + ", " + Number
   + ", " + (Name == null ? "null" : Quote(Name))
   + ", " + (Description == null ? "null" : Quote(Description))
   + ", " + (Image == null ? "null" : Quote(Image));
        }

        /// <summary>
        /// Backslashes are doubled first, then single quotes; a\b becomes 'a\\b' and it's becomes
        /// 'it''s'.
        /// </summary>
        private static String Quote(String value)
        {
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
    }
}
