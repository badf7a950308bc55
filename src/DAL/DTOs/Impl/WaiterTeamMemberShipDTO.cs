/*
 * Holds one row of the Waiterteammemberships table, linking a waiter, a person, a team instance
 * and an optional team role, together with five related objects. Each related object is guarded by
 * a Has flag set from the constructor's include list. GetColumns and GetValues give matching
 * column names and literal SQL values in the same order. Relation getters throw
 * AmadeusClassNotEagerLoadedException unless their flag was set; setters never check.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl {
    public class WaiterTeamMemberShipDTO : IDTO {
        private OrganizationDTO _Organization;
        private WaiterTeamInstanceDTO _Instance;
        private NaturalPersonDTO _Person;
        private WaiterTeamRoleDTO _Teamrole;
        private WaiterDTO _Waiter;
        public bool HasOr { get; private set; }
        public bool HasIn { get; private set; }
        public bool HasPe { get; private set; }
        public bool HasTe { get; private set; }
        public bool HasWa { get; private set; }

        /// <summary>
        /// Version starts at 0. No other default is set, and all five relation getters throw.
        /// </summary>
        public WaiterTeamMemberShipDTO() {
            Version = 0;
            HasOr = false;
            HasIn = false;
            HasPe = false;
            HasTe = false;
            HasWa = false;
        }

        /// <summary>
        /// The include names map to the flags as follows: "Waiterteaminstance" sets HasIn for
        /// Instance, "Naturalperson" sets HasPe for Person, "Waiterteamrole" sets HasTe for
        /// Teamrole, and "Waiter" sets HasWa. HasTe and HasWa therefore mean different things here
        /// than in WaiterTeamInstanceDTO. Dotted paths are ignored.
        /// </summary>
        public WaiterTeamMemberShipDTO(List<string> includes) {
            foreach (var include in includes) {
                switch (include) {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Waiterteaminstance":
                        HasIn = true;
                        break;
                    case "Naturalperson":
                        HasPe = true;
                        break;
                    case "Waiterteamrole":
                        HasTe = true;
                        break;
                    case "Waiter":
                        HasWa = true;
                        break;
                }
            }
        }
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int WaiterId { get; set; }
        public int PersonId { get; set; }
        public int InstanceId { get; set; }
        /// <summary>
        /// The team role link is optional, unlike the other ids, and is written as null when
        /// absent.
        /// </summary>
        public int? TeamroleId { get; set; }
        public DateTime Opened { get; set; }
        public DateTime? Closed { get; set; }
        /// <summary>
        /// Only Id takes part in comparisons. Name and Number return null.
        /// </summary>
        public long? GetIdOrNullForCompare() => Id;
        public string GetNameOrNullForCompare() => null;
        public long? GetNumberOrNullForCompare() => null;

        public string GetTableName() {
            return "Waiterteammemberships";
        }

        /// <summary>
        /// This order must match GetValues.
        /// </summary>
        public string GetColumns() {
            return "id, version, organization_id, waiter_id, person_id, instance_id, teamrole_id, opened, closed";
        }

        public string GetValues() {
            // Example: Id 7, Version 2, OrganizationId 1, WaiterId 3, PersonId 4, InstanceId 5, no
            // role and no Closed gives "7, 2, 1, 3, 4, 5, null, '<Opened>', null". Opened is
            // formatted to the second with invariant culture.
            return Id + ", " + (Version != null ? "" + Version : "null") + ", " + OrganizationId + ", " + WaiterId + ", " + PersonId + ", " + InstanceId + ", " + (TeamroleId != null ? "" + TeamroleId : "null") + ", '" + Opened.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + (Closed == null ? "null" : "'" + Closed?.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + "";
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
        /// Throws unless "Waiterteaminstance" was included. It returns null if the flag is set but
        /// nothing was assigned.
        /// </summary>
        public virtual WaiterTeamInstanceDTO Instance {
            get {
                if (!HasIn)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Instance;
            }
            set => _Instance = value;
        }
        public virtual NaturalPersonDTO Person {
            get {
                if (!HasPe)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Person;
            }
            set => _Person = value;
        }
        public virtual WaiterTeamRoleDTO Teamrole {
            get {
                if (!HasTe)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Teamrole;
            }
            set => _Teamrole = value;
        }
        /// <summary>
        /// Guarded by HasWa, which is set by the exact include "Waiter".
        /// </summary>
        public virtual WaiterDTO Waiter {
            get {
                if (!HasWa)
                    throw new AmadeusClassNotEagerLoadedException();
                
                return _Waiter;
            }
            set => _Waiter = value;
        }
    } }
