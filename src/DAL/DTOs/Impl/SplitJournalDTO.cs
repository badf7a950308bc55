/*
 * Holds one split journal row and renders it as SQL table name, column list and value list. The
 * value list formats dates with an invariant pattern and quotes and escapes strings. Six related
 * DTOs are exposed through getters that throw unless the matching include name was given at
 * construction. Include names do not all match the property names; for example, "Waiter" enables
 * Masterwaiter and "WaiterNavigation" enables Waiter.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Newtonsoft.Json;

namespace quaridex.DAL.dtos.impl
{
    public class SplitJournalDTO : IDTO
    {
        private OrganizationDTO _Organization;
        private WaiterDTO _Masterwaiter;
        private NaturalPersonDTO _Masterwaiterperson;
        private WaiterDTO _Waiter;
        private NaturalPersonDTO _Waiterperson;
        private WaiterTeamDTO _Waiterteam;
        /// <summary>
        /// Flag-to-getter pairs: HasOr is Organization, HasMa is Masterwaiter, HasMas is
        /// Masterwaiterperson, HasWa is Waiter, HasWai is Waiterperson, HasWait is Waiterteam. Only
        /// the includes constructor sets them.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasMas { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasWait { get; private set; }

        /// <summary>
        /// Timestamp's default is DateTime.MinValue, which GetValues writes as '0001-01-01
        /// 00:00:00'.
        /// </summary>
        public SplitJournalDTO()
        {
            Allarticles = @"N"; /*0x4E*/
            Timestamp = default(DateTime);
            HasOr = false;
            HasMa = false;
            HasMas = false;
            HasWa = false;
            HasWai = false;
            HasWait = false;
        }

        /// <summary>
        /// Matches are exact, so dotted or unknown entries are ignored here. This constructor sets
        /// neither default: Allarticles stays null and goes out as SQL null, while Timestamp is
        /// still DateTime.MinValue as a struct. A null list throws when enumerated.
        /// </summary>
        public SplitJournalDTO(System.Collections.Generic.List<String> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Waiter":
                        HasMa = true;
                        break;
                    case "Naturalperson":
                        HasMas = true;
                        break;
                    case "WaiterNavigation":
                        HasWa = true;
                        break;
                    case "NaturalpersonNavigation":
                        HasWai = true;
                        break;
                    case "Waiterteam":
                        HasWait = true;
                        break;
                }

            }
        }


        public int Id { get; set; }
        public int OrganizationId { get; set; } /*Organization_Id*/
        public DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public DateTime Timestamp { get; set; }
        public int Source { get; set; }
        public int Target { get; set; }
        public int TabledataId { get; set; } /*Tabledata_Id*/
        public int WaiterId { get; set; } /*Waiter_Id*/
        public int? WaiterteamId { get; set; } /*Waiterteam_Id*/
        public int WaiterpersonId { get; set; } /*Waiterperson_Id*/
        public int? MasterwaiterId { get; set; } /*Masterwaiter_Id*/
        public int? MasterwaiterpersonId { get; set; } /*Masterwaiterperson_Id*/
        public string Targetname { get; set; }
        public string Allarticles { get; set; }

        /// <summary>
        /// Id widened to long; the name and number comparers return null, so only Id identifies
        /// this row.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }


        public string GetTableName()
        {
            return "Splitjournals";
        }


        public string GetColumns()
        {
            return "id, organization_id, businessdate, zcount, " +
                   "timestamp, source, target, tabledata_id, waiter_id, " +
                   "waiterteam_id, waiterperson_id, masterwaiter_id, masterwaiterperson_id, targetname, allarticles";
        }

        /// <summary>
        /// Entries follow GetColumns order. Dates use the invariant "yyyy-MM-dd HH:mm:ss" in
        /// quotes, so fractional seconds are dropped. Nullable ids become the bare word null.
        /// Strings are quoted after escaping, and null strings are written unquoted as null.
        /// </summary>
        public string GetValues()
        {
            return $@"{Id}, {OrganizationId}, '{Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}', {Zcount}, " + 
                $@"'{Timestamp.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}', {Source}, {Target}, {TabledataId}, {WaiterId}, " + 
                $@"{(WaiterteamId.HasValue?WaiterteamId.ToString():"null")}, {WaiterpersonId}, {(MasterwaiterId.HasValue?MasterwaiterId.ToString():"null")}, {(MasterwaiterpersonId.HasValue?MasterwaiterpersonId.ToString():"null")}, {(Targetname == null ? "null" : "'" + EscapeSql(Targetname) + "'")}, {(Allarticles == null ? "null" : "'" + EscapeSql(Allarticles) + "'")}";
        }

        /// <summary>
        /// Backslashes are doubled and single quotes are doubled. For example, a'b\c becomes
        /// a''b\\c, which GetValues then wraps as 'a''b\\c'. A null value throws, so callers check
        /// for null first.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// Every navigation getter throws AmadeusClassNotEagerLoadedException unless its flag is
        /// set. When the flag is set, it returns whatever was assigned, which may be null. Setters
        /// store the value without touching the flag.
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
                _Organization = value;
            }   
        }
        public virtual WaiterDTO Masterwaiter
        {
            get
            {
                if (!HasMa)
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
        public virtual NaturalPersonDTO Masterwaiterperson
        {
            get
            {
                if (!HasMas)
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
        public virtual WaiterDTO Waiter
        {
            get
            {
                if (!HasWa)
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
        public virtual NaturalPersonDTO Waiterperson
        {
            get
            {
                if (!HasWai)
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
        public virtual WaiterTeamDTO Waiterteam
        {
            get
            {
                if (!HasWait)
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
