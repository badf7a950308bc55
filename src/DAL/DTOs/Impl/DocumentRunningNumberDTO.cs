/*
 * Holds one running-number row as a plain object: twelve scalar columns plus seven related objects
 * that can only be read when they were requested at construction. The list-taking constructor
 * turns include names into the Has flags. Each relation getter checks its flag and throws when the
 * flag is unset, so code that reads Organization or Waiter must have built the object with that
 * name in the list. GetTableName, GetColumns and GetValues give the table name, the column list
 * and a matching comma-separated value list for the current field values.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace quaridex.DAL.dtos.impl
{
    public class DocumentRunningNumberDTO : IDTO
    {
        /// <summary>
        /// Backing fields for the relation properties. Only the setters write them, and the getters
        /// guard them with the Has flags below.
        /// </summary>
        private OrganizationDTO _Organization;
        private DocumentDTO _Document;
        private WaiterDTO _Masterwaiter;
        private NaturalPersonDTO _Masterwaiterperson;
        private WaiterDTO _Waiter;
        private NaturalPersonDTO _Waiterperson;
        private WaiterTeamDTO _Waiterteam;

        /// <summary>
        /// Each flag is written only inside this class, by the constructors, and gates exactly one
        /// relation getter.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasDo { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasMas { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasWait { get; private set; }

        /// <summary>
        /// With this constructor every Has flag stays false, so reading any relation property
        /// throws, even after a value has been assigned to it.
        /// </summary>
        public DocumentRunningNumberDTO()
        {
            // fÃ¼r Felder mit Default-Constraints 0
            Zcount = 0;

            HasOr = false;
            HasDo = false;
            HasMa = false;
            HasMas = false;
            HasWa = false;
            HasWai = false;
            HasWait = false;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. "Organization" sets HasOr, but "organization" or a
        /// dotted name such as "Organization.Address" sets nothing, and unknown or repeated names
        /// are ignored. The pairings as written are: "Waiter" enables Masterwaiter, "Naturalperson"
        /// enables Masterwaiterperson, "WaiterNavigation" enables Waiter, and
        /// "NaturalpersonNavigation" enables Waiterperson. A null list throws when the loop starts.
        /// Zcount is not set here and keeps the int default of 0.
        /// </summary>
        public DocumentRunningNumberDTO(List<string> includes)
        {
            foreach (var item in includes)
            {
                switch (item)
                {
                    case "Organization":
                        HasOr = true; break;
                    case "Document":
                        HasDo = true; break;
                    case "Waiter":
                        HasMa = true; break;
                    case "Naturalperson":
                        HasMas = true; break;
                    case "WaiterNavigation":
                        HasWa = true; break;
                    case "NaturalpersonNavigation":
                        HasWai = true; break;
                    case "Waiterteam":
                        HasWait = true; break;
                }
            }
        }

        public long SystemNumber { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public int? DocumentId { get; set; }
        public long RunningNumber { get; set; }
        public DateTime? Slipdate { get; set; }
        public int WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int WaiterpersonId { get; set; }
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }


        /// <summary>
        /// Returns null for every instance, whatever the fields hold; the name and number variants
        /// below do the same.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return null;
        }

        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }


        /// <summary>
        /// Names the table that GetColumns and GetValues describe.
        /// </summary>
        public string GetTableName()
        {
            return "Documentrunningnumbers";
        }

        /// <summary>
        /// The column order must stay in step with the value order in GetValues, one value per
        /// listed column.
        /// </summary>
        public string GetColumns()
        {
            return "system_number, organization_id, businessdate, zcount, document_id, running_number, slipdate, waiter_id, waiterteam_id, waiterperson_id, masterwaiter_id, masterwaiterperson_id";
        }

        /// <summary>
        /// Builds the values as literal text. Numbers go through ToString, dates are quoted in
        /// invariant culture as yyyy-MM-dd HH:mm:ss, and an empty nullable becomes the bare word
        /// null without quotes. For example, SystemNumber 5, OrganizationId 2, Zcount 0 and no
        /// DocumentId give a string that starts with 5, 2, then the quoted business date, then , 0,
        /// null.
        /// </summary>
        public string GetValues()
        {
            return SystemNumber.ToString()
             + ", " + OrganizationId.ToString()
             + ", '" + Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'"
             + ", " + Zcount.ToString()
             + ", " + (DocumentId.HasValue ? DocumentId.ToString() : "null")
             + ", " + RunningNumber.ToString()
             + ", " + (!Slipdate.HasValue ? "null" : "'" + Slipdate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'")
             + ", " + WaiterId.ToString()
             + ", " + (WaiterteamId.HasValue ? WaiterteamId.ToString() : "null")
             + ", " + WaiterpersonId.ToString()
             + ", " + (MasterwaiterId.HasValue ? MasterwaiterId.ToString() : "null")
             + ", " + (MasterwaiterpersonId.HasValue ? MasterwaiterpersonId.ToString() : "null");
        }

        /// <summary>
        /// Throws unless HasOr was set at construction. When the flag is set, the getter can still
        /// return null if nothing was assigned, which happens when the mapper finds no loaded
        /// relation. The setter does not check the flag.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (HasOr == false)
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


        /// <summary>
        /// Same guard as Organization, keyed on HasDo, which the include name "Document" sets.
        /// </summary>
        public virtual DocumentDTO Document
        {
            get
            {
                if (HasDo == false)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Document;
            }
            set
            {
                _Document = value;
            }
        }


        /// <summary>
        /// Guarded by HasMa, which the include name "Waiter" turns on.
        /// </summary>
        public virtual WaiterDTO Masterwaiter
        {
            get
            {
                if (HasMa == false)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Masterwaiter;
            }
            set
            {
                _Masterwaiter = value;
            }
        }


        /// <summary>
        /// Guarded by HasMas, which the include name "Naturalperson" turns on.
        /// </summary>
        public virtual NaturalPersonDTO Masterwaiterperson
        {
            get
            {
                if (HasMas == false)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Masterwaiterperson;
            }
            set
            {
                _Masterwaiterperson = value;
            }
        }


        /// <summary>
        /// Guarded by HasWa, which "WaiterNavigation" turns on, not "Waiter".
        /// </summary>
        public virtual WaiterDTO Waiter
        {
            get
            {
                if (HasWa == false)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Waiter;
            }
            set
            {
                _Waiter = value;
            }
        }


        /// <summary>
        /// Guarded by HasWai, which "NaturalpersonNavigation" turns on.
        /// </summary>
        public virtual NaturalPersonDTO Waiterperson
        {
            get
            {
                if (HasWai == false)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Waiterperson;
            }
            set
            {
                _Waiterperson = value;
            }
        }


        /// <summary>
        /// Guarded by HasWait, which "Waiterteam" turns on.
        /// </summary>
        public virtual WaiterTeamDTO Waiterteam
        {
            get
            {
                if (HasWait == false)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Waiterteam;
            }
            set
            {
                _Waiterteam = value;
            }
        }


    }
}
