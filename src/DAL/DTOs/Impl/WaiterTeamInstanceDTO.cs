/*
 * Holds one row of the Waiterteaminstances table as plain properties, plus three related objects
 * that can be read only when the include list given to the constructor named them. GetColumns and
 * GetValues produce column names and literal SQL values in the same order, so the two strings line
 * up position by position. The three Has flags are fixed at construction and guard the relation
 * getters, which throw AmadeusClassNotEagerLoadedException when their flag is false. The setters
 * never check the flags.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl {
    public class WaiterTeamInstanceDTO : IDTO {
        private OrganizationDTO _Organization;
        private WaiterTeamDTO _Team;
        private ICollection<WaiterTeamMemberShipDTO> _Waiterteammemberships;
        public bool HasOr { get; private set; }
        public bool HasTe { get; private set; }
        public bool HasWa { get; private set; }

        /// <summary>
        /// Used when no include list is given. Version starts at 0 and Instancetype at "AUTO", and
        /// all flags stay false, so every relation getter throws.
        /// </summary>
        public WaiterTeamInstanceDTO() {
            Version = 0;
            Instancetype = "AUTO";
            HasOr = false;
            HasTe = false;
            HasWa = false;
        }

        /// <summary>
        /// Only exact top-level names set a flag. Dotted paths such as "Organization.X" and unknown
        /// names are ignored here. This constructor sets no defaults, so Version and Instancetype
        /// stay null until assigned. Note that "Waiterteam" sets HasTe, which guards the Team
        /// property.
        /// </summary>
        public WaiterTeamInstanceDTO(List<string> includes) {
            foreach (var include in includes) {
                switch (include) {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Waiterteam":
                        HasTe = true;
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
        public int TeamId { get; set; }
        public string Instancetype { get; set; }
        public DateTime Opened { get; set; }
        public int OpenedWaiterId { get; set; }
        public int OpenedPersonId { get; set; }
        public DateTime? Closed { get; set; }
        public int? ClosedWaiterId { get; set; }
        public int? ClosedPersonId { get; set; }
        public string TableRegions { get; set; }
        /// <summary>
        /// Id is widened to long. Name and Number return null because this record has neither.
        /// </summary>
        public long? GetIdOrNullForCompare() => Id;
        public string GetNameOrNullForCompare() => null;
        public long? GetNumberOrNullForCompare() => null;

        public string GetTableName() {
            return "Waiterteaminstances";
        }

        /// <summary>
        /// The order of these columns must match the order of the values written by GetValues.
        /// </summary>
        public string GetColumns() {
            return "id, version, organization_id, team_id, instancetype, opened, opened_waiter_id, opened_person_id, closed, closed_waiter_id, closed_person_id, table_regions";
        }

        /// <summary>
        /// Produces literal SQL text. Nullable values become the word null, strings are
        /// single-quoted with embedded backslashes and quotes doubled ("O'Neil" becomes 'O''Neil'), and dates are
        /// written to the second, so milliseconds are dropped.
        /// </summary>
        public string GetValues() {
            // OrganizationId, TeamId and the two Opened ids are non-nullable, so they are always
            // written as bare digits. Opened is always quoted. For example, Id 5 with a null
            // Version starts the text as "5, null, ".
            return Id + ", " + (Version != null ? "" + Version : "null") + ", " + OrganizationId + ", " + TeamId + ", " + (Instancetype == null ? "null" : "'" + Instancetype.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", '" + Opened.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + OpenedWaiterId + ", " + OpenedPersonId + ", " + (Closed == null ? "null" : "'" + Closed?.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " + (ClosedWaiterId != null ? "" + ClosedWaiterId : "null") + ", " + (ClosedPersonId != null ? "" + ClosedPersonId : "null") + ", " + (TableRegions == null ? "null" : "'" + TableRegions.Replace("\\", "\\\\").Replace("'", "''") + "'") + "";
        }
        /// <summary>
        /// Throws unless "Organization" was in the include list. If the flag is set but nothing was
        /// assigned, the getter returns null.
        /// </summary>
        public virtual OrganizationDTO Organization {
            get {
                if (!HasOr)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Organization;
            }
            set => _Organization = value;
        }
        public virtual WaiterTeamDTO Team {
            get {
                if (!HasTe)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Team;
            }
            set => _Team = value;
        }
        /// <summary>
        /// Holds whatever collection the mapper assigned. It is null if the flag was set but no
        /// list was assigned.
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
