/*
 * Holds one row of the Waiterteamroles table, a numbered, named role with an active marker,
 * description and image, together with its organization and memberships. Access to the two
 * relations is gated by flags taken from the constructor's include list. GetColumns and GetValues
 * give matching column names and literal SQL values. Unlike the other records, it exposes Name and
 * Number for comparison.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl {
    public class WaiterTeamRoleDTO : IDTO {
        private OrganizationDTO _Organization;
        private ICollection<WaiterTeamMemberShipDTO> _Waiterteammemberships;
        public bool HasOr { get; private set; }
        public bool HasWa { get; private set; }

        /// <summary>
        /// IsActive defaults to "Y" and Version to 0. Both relation getters throw.
        /// </summary>
        public WaiterTeamRoleDTO() {
            Version = 0;
            IsActive = "Y";
            HasOr = false;
            HasWa = false;
        }

        /// <summary>
        /// Only the exact names "Organization" and "Waiterteammemberships" set flags. IsActive and
        /// Version are not defaulted here, so they stay null until assigned.
        /// </summary>
        public WaiterTeamRoleDTO(List<string> includes) {
            foreach (var include in includes) {
                switch (include) {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Waiterteammemberships":
                        HasWa = true;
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
        /// <summary>
        /// Name and Number are returned for comparison, alongside Id.
        /// </summary>
        public long? GetIdOrNullForCompare() => Id;
        public string GetNameOrNullForCompare() => Name;
        public long? GetNumberOrNullForCompare() => Number;

        public string GetTableName() {
            return "Waiterteamroles";
        }

        /// <summary>
        /// This order must match GetValues.
        /// </summary>
        public string GetColumns() {
            return "id, version, organization_id, is_active, number, name, description, image";
        }

        /// <summary>
        /// Strings are quoted with embedded backslashes and single quotes doubled. A null IsActive, Name,
        /// Description or Image becomes the word null. Number is never null, so it is always
        /// written as a digit string.
        /// </summary>
        public string GetValues() {
            // Example: IsActive "Y", Number 3 and a null Name produce ", 'Y', 3, null, " in the
            // middle of the text.
            return Id + ", " + (Version != null ? "" + Version : "null") + ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + Number + ", " + (Name == null ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Description == null ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Image == null ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") + "";
        }
        public virtual OrganizationDTO Organization {
            get {
                if (!HasOr)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Organization;
            }
            set => _Organization = value;
        }
        /// <summary>
        /// Throws unless "Waiterteammemberships" was included. It holds whatever list was assigned
        /// to it.
        /// </summary>
        public virtual ICollection<WaiterTeamMemberShipDTO> Waiterteammemberships {
            get {
                if (!HasWa)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Waiterteammemberships;
            }
            set => _Waiterteammemberships = value;
        }
    } }
