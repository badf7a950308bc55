/*
 * Holds one row of the VAT change journal: its scalar columns, SQL column and value strings for
 * writing the row, and eight related records, each guarded by its own flag. The flags start false
 * and are raised only by the includes constructor, by exact name match. A relation getter
 * therefore throws unless that relation was requested when the DTO was built. Setters store the
 * value without changing the flags.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class VatChangeJournalDTO : IDTO
    {
        private OrganizationDTO _Organization;
        private WaiterDTO _Masterwaiter;
        private NaturalPersonDTO _Masterwaiterperson;
        private VatDTO _SourceVatFK;
        private VatDTO _TargetVatFK;
        private WaiterDTO _Waiter;
        private NaturalPersonDTO _Waiterperson;
        private WaiterTeamDTO _Waiterteam;
        /// <summary>
        /// Which include name raises which flag is set in the constructor below and does not follow
        /// the property names. For example, "Waiter" raises HasMa, which guards Masterwaiter.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasMas { get; private set; }
        public bool HasSo { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasWait { get; private set; }

        /// <summary>
        /// Timestamp is set to DateTime.MinValue, which GetValues writes as '0001-01-01 00:00:00'.
        /// Businessdate keeps the DateTime default, which is the same value.
        /// </summary>
        public VatChangeJournalDTO()
        {
            Timestamp = DateTime.MinValue;
            HasOr = false;
            HasMa = false;
            HasMas = false;
            HasSo = false;
            HasTa = false;
            HasWa = false;
            HasWai = false;
            HasWait = false;
        }

        /// <summary>
        /// Each recognized name raises one flag. Unknown names, dotted paths and names in a
        /// different case are ignored, and repeated names are harmless. A null list throws in the
        /// foreach.
        /// </summary>
        public VatChangeJournalDTO(List<string> includes)
        {
            foreach(var ii in includes)
            {
                switch (ii)
                {
                    case "Organization": HasOr = true; break;
                    case "Waiter": HasMa = true; break;
                    case "Naturalperson": HasMas = true; break;
                    // "Vat" guards SourceVatFK, and "VatNavigation" guards TargetVatFK.
                    case "Vat": HasSo = true; break;
                    case "VatNavigation": HasTa = true; break;
                    case "WaiterNavigation": HasWa = true; break;
                    case "NaturalpersonNavigation": HasWai = true; break;
                    case "Waiterteam": HasWait = true; break;
                }
            }
        }

        public Int32 Id { get; set; }
        public Int32 OrganizationId { get; set; }
        public DateTime Businessdate { get; set; }
        public Int32 Zcount { get; set; }
        public DateTime Timestamp { get; set; }
        public Int32 SourceVat { get; set; }
        public Int32 TargetVat { get; set; }
        public Int32 TabledataId { get; set; }
        public Int32 WaiterId { get; set; }
        public Nullable<Int32> WaiterteamId { get; set; }
        public Int32 WaiterpersonId { get; set; }
        public Nullable<Int32> MasterwaiterId { get; set; }
        public Nullable<Int32> MasterwaiterpersonId { get; set; }
        /// <summary>
        /// Only the Id is offered for comparison. The name and number variants always return null.
        /// </summary>
        public Nullable<Int64> GetIdOrNullForCompare()
        { return Id; }
        public string GetNameOrNullForCompare()
        { return null; }
        public Nullable<Int64> GetNumberOrNullForCompare()
        { return null; }
        public string GetTableName() {return "Vatchangejournals";}
        public string GetColumns()
        { return "id, organization_id, businessdate, zcount, timestamp, source_vat, target_vat, tabledata_id, waiter_id, waiterteam_id, waiterperson_id, masterwaiter_id, masterwaiterperson_id";}
        /// <summary>
        /// Dates are quoted and formatted with the invariant culture as yyyy-MM-dd HH:mm:ss, so the
        /// output does not depend on the thread culture. Fractional seconds and DateTimeKind are
        /// dropped: a time of 14:05:09.750 is written as 14:05:09. Empty nullable ids become null.
        /// </summary>
        public string GetValues()
        {
            return
                Id + ", " +
                OrganizationId + ", '" +
                Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " +
                Zcount + ", '" +
                Timestamp.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " +
                SourceVat + ", " +
                TargetVat + ", " +
                TabledataId + ", " +
                WaiterId + ", " +
                (WaiterteamId.HasValue ? WaiterteamId.ToString() : "null") + ", " +
                WaiterpersonId + ", " +
                (MasterwaiterId.HasValue ? MasterwaiterId.ToString() : "null") + ", " +
                (MasterwaiterpersonId.HasValue ? MasterwaiterpersonId.ToString() : "null") + "";
        }

        /// <summary>
        /// Like every relation getter here, it throws SyrotecClassNotEagerLoadedException when its
        /// flag is down. Otherwise it returns the stored value, which may be null.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _Organization;
            }
            set
            {
                _Organization = value;
            }
        }

        /// <summary>
        /// Guarded by HasMa, which the include "Waiter" raises.
        /// </summary>
        public virtual WaiterDTO Masterwaiter
        {
            get
            {
                if (!HasMa)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _Masterwaiter;
            }
            set
            {
                _Masterwaiter = value;
            }
        }

        /// <summary>
        /// Guarded by HasMas, which the include "Naturalperson" raises.
        /// </summary>
        public virtual NaturalPersonDTO Masterwaiterperson
        {
            get
            {
                if (!HasMas)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _Masterwaiterperson;
            }
            set
            {
                _Masterwaiterperson = value;
            }
        }

        public virtual VatDTO SourceVatFK
        {
            get
            {
                if (!HasSo)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _SourceVatFK;
            }
            set
            {
                _SourceVatFK = value;
            }
        }

        public virtual VatDTO TargetVatFK
        {
            get
            {
                if (!HasTa)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _TargetVatFK;
            }
            set
            {
                _TargetVatFK = value;
            }
        }

        /// <summary>
        /// Guarded by HasWa, which the include "WaiterNavigation" raises, not "Waiter".
        /// </summary>
        public virtual WaiterDTO Waiter
        {
            get
            {
                if (!HasWa)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _Waiter;
            }
            set
            {
                _Waiter = value;
            }
        }

        /// <summary>
        /// Guarded by HasWai, which the include "NaturalpersonNavigation" raises.
        /// </summary>
        public virtual NaturalPersonDTO Waiterperson
        {
            get
            {
                if (!HasWai)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _Waiterperson;
            }
            set
            {
                _Waiterperson = value;
            }
        }

        /// <summary>
        /// Guarded by HasWait, which the include "Waiterteam" raises.
        /// </summary>
        public virtual WaiterTeamDTO Waiterteam
        {
            get
            {
                if (!HasWait)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _Waiterteam;
            }
            set
            {
                _Waiterteam = value;
            }
        }
    }
}
