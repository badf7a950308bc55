/*
 * Carries one electronic pay slip row between the data layer and its callers. The row holds
 * organization, business date, Zcount, timestamp, EFT id, provider, table data and header ids,
 * waiter and master waiter ids, slip type, printed flag and data. Like the document template DTO,
 * it renders the row as an SQL column list and a matching value list. It exposes eight navigation
 * properties, each guarded by a flag that the include-list constructor sets from exact names.
 * Reading a navigation whose flag is false throws SyrotecClassNotEagerLoadedException.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace quaridex.DAL.dtos.impl
{
    public class ElPaySlipDTO : IDTO
    {
        public bool HasOr { get; private set; }
        public bool HasFs { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasMas { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasWai { get; private set; }

        /// <summary>
        /// Printed starts as "N". Timestamp starts as DateTime.MinValue, which GetValues writes as
        /// '0001-01-01 00:00:00' unless it is set.
        /// </summary>
        public ElPaySlipDTO() {
            Printed = "N";
            Timestamp = new DateTime();
            HasOr = false;
            HasFs = false;
            HasMa = false;
            HasMas = false;
            HasTa = false;
            HasTab = false;
            HasWa = false;
            HasWai = false;
        }
        /// <summary>
        /// Include names do not map one-to-one to property names. "Waiter" unlocks Masterwaiter and
        /// "Naturalperson" unlocks Masterwaiterperson, while "WaiterNavigation" unlocks Waiter and
        /// "NaturalpersonNavigation" unlocks Waiterperson; "Financialserviceprovider" unlocks Fsp.
        /// Only exact names count. This constructor sets no defaults, so Printed stays null and
        /// Timestamp stays at DateTime.MinValue.
        /// </summary>
        public ElPaySlipDTO(List<string> includes) {
            foreach (String s in includes) {
                switch (s) {
                    case "Organization": HasOr = true; break;
                    case "Financialserviceprovider": HasFs = true; break;
                    case "Waiter": HasMa = true; break;
                    case "Naturalperson": HasMas = true; break;
                    case "Tabledata": HasTa = true; break;
                    case "Tableheader": HasTab = true; break;
                    case "WaiterNavigation": HasWa = true; break;
                    case "NaturalpersonNavigation": HasWai = true; break;
                }
            }
        }

        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public DateTime Timestamp { get; set; }
        public string EftId { get; set; }
        public int? FinancetpyeId { get; set; }
        public int FspId { get; set; }
        public long? TabledataId { get; set; }
        public long? TableheaderId { get; set; }
        public int? WaiterId { get; set; }
        public int? WaiterpersonId { get; set; }
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }
        public string SlipType { get; set; }
        public string Printed { get; set; }
        public string Data { get; set; }
        /// <summary>
        /// Only Id takes part in comparisons. The name and number helpers always report null.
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
            return "Elpayslips";
        }
        public string GetColumns()
        {
            return "id, organization_id, businessdate, zcount, timestamp, eft_id, financetpye_id, fsp_id, tabledata_id, tableheader_id, waiter_id, waiterperson_id, masterwaiter_id, masterwaiterperson_id, slip_type, printed, data";
        }
        public string GetValues()
        {
            // Dates are written as quoted 'yyyy-MM-dd HH:mm:ss', so sub-second precision is
            // dropped. The invariant culture is used, so calendar and separators do not follow
            // the process culture. Nullable ids become the literal null, and
            // the column order must match GetColumns.
            return "" + Id + ", " + OrganizationId + ", '" + Businessdate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', " + Zcount + ", '" + Timestamp.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', " + SqlText(EftId) + ", " + (FinancetpyeId==null?"null":""+FinancetpyeId) + ", " + FspId + ", " + (TabledataId==null?"null":""+TabledataId) + ", " + (TableheaderId==null?"null":""+TableheaderId) + ", " + (WaiterId==null?"null":""+WaiterId) + ", " + (WaiterpersonId==null?"null":""+WaiterpersonId) + ", " + (MasterwaiterId==null?"null":""+MasterwaiterId) + ", " + (MasterwaiterpersonId==null?"null":""+MasterwaiterpersonId) + ", " + SqlText(SlipType) + ", " + SqlText(Printed) + ", " + SqlText(Data);
        }

        /// <summary>
        /// Quotes text the same way as the document template DTO: backslashes are doubled, then
        /// single quotes, so a\b becomes 'a\\b'. A null value becomes an unquoted null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        private OrganizationDTO _Organization;
        public virtual OrganizationDTO Organization
        {
            // Each guarded getter throws when its flag is false and otherwise returns the stored
            // value, which may be null. All setters are unguarded.
            get { if (!HasOr) throw new SyrotecClassNotEagerLoadedException(); return _Organization; }
            set { _Organization = value; }
        }

        private FinancialServiceProviderDTO _Fsp;
        public virtual FinancialServiceProviderDTO Fsp
        {
            get { if (!HasFs) throw new SyrotecClassNotEagerLoadedException(); return _Fsp; }
            set { _Fsp = value; }
        }

        private WaiterDTO _Masterwaiter;
        public virtual WaiterDTO Masterwaiter
        {
            // Guarded by HasMa, which is set by the include "Waiter", not "WaiterNavigation".
            get { if (!HasMa) throw new SyrotecClassNotEagerLoadedException(); return _Masterwaiter; }
            set { _Masterwaiter = value; }
        }

        private NaturalPersonDTO _Masterwaiterperson;
        public virtual NaturalPersonDTO Masterwaiterperson
        {
            // Guarded by HasMas, which is set by the include "Naturalperson".
            get { if (!HasMas) throw new SyrotecClassNotEagerLoadedException(); return _Masterwaiterperson; }
            set { _Masterwaiterperson = value; }
        }

        private TableDataDTO _Tabledata;
        public virtual TableDataDTO Tabledata
        {
            get { if (!HasTa) throw new SyrotecClassNotEagerLoadedException(); return _Tabledata; }
            set { _Tabledata = value; }
        }

        private TableHeaderDTO _Tableheader;
        public virtual TableHeaderDTO Tableheader
        {
            get { if (!HasTab) throw new SyrotecClassNotEagerLoadedException(); return _Tableheader; }
            set { _Tableheader = value; }
        }

        private WaiterDTO _Waiter;
        public virtual WaiterDTO Waiter
        {
            // Guarded by HasWa, which is set only by the include "WaiterNavigation".
            get { if (!HasWa) throw new SyrotecClassNotEagerLoadedException(); return _Waiter; }
            set { _Waiter = value; }
        }

        private NaturalPersonDTO _Waiterperson;
        public virtual NaturalPersonDTO Waiterperson
        {
            // Guarded by HasWai, which is set by the include "NaturalpersonNavigation".
            get { if (!HasWai) throw new SyrotecClassNotEagerLoadedException(); return _Waiterperson; }
            set { _Waiterperson = value; }
        }
    }
}
