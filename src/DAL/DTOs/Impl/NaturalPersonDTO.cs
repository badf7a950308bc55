/*
 * Carries a natural person record between the entity and the data layer, together with flags
 * recording which related collections were requested for loading. The constructor that takes an
 * include list sets one flag per recognised name. Each navigation property's getter checks its own
 * flag and throws unless it is set, so reading a relation that was not requested fails rather than
 * returning a possibly unset backing field. The scalar fields can also be rendered as a raw SQL
 * column list and value list for the Naturalpersons table, and id, name and number are exposed for
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecDatastoreModels.Models;
namespace quaridex.DAL.dtos.impl
{
    public class NaturalPersonDTO : IDTO
    {
        /// <summary>
        /// Defaults for a fresh record: Version and Sourcenumber start at 0 rather than null,
        /// IsActive at Y, and every Has flag is false, so every navigation getter throws. The flags
        /// have private setters and only the include constructor assigns them, so an object made
        /// here cannot expose its relations through the getters.
        /// </summary>
        public NaturalPersonDTO()
        {
            this.Version = 0;
            this.IsActive = "Y";
            this.Sourcenumber = 0;
            this.HasOr = false;
            this.HasCl = false;
            this.HasDo = false;
            this.HasMe = false;
            this.HasWa = false;
            this.HasDoc = false;
            this.HasEl = false;
            this.HasTa = false;
            this.HasDocu = false;
            this.HasTab = false;
            this.HasVa = false;
            this.HasVat = false;
            this.HasSp = false;
            this.HasTi = false;
            this.HasClo = false;
            this.HasDocum = false;
            this.HasNa = false;
            this.HasTabl = false;
            this.HasTable = false;
            this.HasWai = false;
            this.HasSpl = false;
            this.HasTim = false;
            this.HasElp = false;
            this.HasDe = false;
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one assigns none of the defaults, so Version,
        /// Sourcenumber and IsActive stay null. Each matched include name turns on one flag. Names
        /// the switch does not match are ignored, and a repeated name just sets the same flag
        /// again. Matching is exact and case-sensitive, so organization does not set HasOr. A null
        /// list throws NullReferenceException at the foreach.
        /// </summary>
        public NaturalPersonDTO(List<String> includes)
        {
            foreach (var include in includes)
            {
                // The include names differ from the DTO property names they unlock. For example,
                // ClosebusinesslogNaturalpersons sets HasCl, which guards
                // ClosebusinesslogsMasterwaiterperson, and
                // ClosebusinesslogNaturalpersonNavigations sets HasClo, which guards
                // ClosebusinesslogsWaiterperson.
                switch(include)
                {
                    case "Organization": this.HasOr = true; break;
                    case "ClosebusinesslogNaturalpersons": this.HasCl = true; break;
                    case "DocumentrunningnumberNaturalpersons": this.HasDo = true; break;
                    case "MeccodesSalesarticles": this.HasMe = true; break;
                    case "Waiterteammemberships": this.HasWa = true; break;
                    case "DocumentrunningnumbersarchiveNaturalpersonNavigations": this.HasDoc = true; break;
                    case "ElpayslipNaturalpersons": this.HasEl = true; break;
                    case "TabledataarchiveNaturalpersonNavigations": this.HasTa = true; break;
                    case "DocumentrunningnumberNaturalpersonNavigations": this.HasDocu = true; break;
                    case "TabledataNaturalpersonNavigations": this.HasTab = true; break;
                    case "VatchangejournalNaturalpersons": this.HasVa = true; break;
                    case "VatchangejournalNaturalpersonNavigations": this.HasVat = true; break;
                    case "SplitjournalNaturalpersons": this.HasSp = true; break;
                    case "Timereportingentriesarchives": this.HasTi = true; break;
                    case "ClosebusinesslogNaturalpersonNavigations": this.HasClo = true; break;
                    case "DocumentrunningnumbersarchiveNaturalpersons": this.HasDocum = true; break;
                    case "Naturalpersonpins": this.HasNa = true; break;
                    case "TabledataarchiveNaturalpersons": this.HasTabl = true; break;
                    case "TabledataNaturalpersons": this.HasTable = true; break;
                    case "Waiters": this.HasWai = true; break;
                    case "SplitjournalNaturalpersonNavigations": this.HasSpl = true; break;
                    case "Timereportingentries": this.HasTim = true; break;
                    case "ElpayslipNaturalpersonNavigations": this.HasElp = true; break;
                    case "Debitors": this.HasDe = true; break;
                }
            }
        }
        /// <summary>
        /// Each flag guards exactly one navigation property below. Example: built with Waiters and
        /// Debitors, HasWai and HasDe are true, so Waiters and Debitors return their stored values
        /// while Organization and the other relations throw.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasCl { get; private set; }
        public bool HasDo { get; private set; }
        public bool HasMe { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasDoc { get; private set; }
        public bool HasEl { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasDocu { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasVa { get; private set; }
        public bool HasVat { get; private set; }
        public bool HasSp { get; private set; }
        public bool HasTi { get; private set; }
        public bool HasClo { get; private set; }
        public bool HasDocum { get; private set; }
        public bool HasNa { get; private set; }
        public bool HasTabl { get; private set; }
        public bool HasTable { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasSpl { get; private set; }
        public bool HasTim { get; private set; }
        public bool HasElp { get; private set; }
        public bool HasDe { get; private set; }
        public int Id { get; set; }
        /// <summary>
        /// Nullable so that GetValues can write null; the parameterless constructor starts it at 0.
        /// </summary>
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Written to is_active as a quoted string; the parameterless constructor sets Y.
        /// </summary>
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public int? Sourcenumber { get; set; }
        /// <summary>
        /// Id and Number are non-nullable ints, so this method and GetNumberOrNullForCompare always
        /// return a value, 0 for an unset field, never null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return this.Id;
        }
        public string GetNameOrNullForCompare()
        {
            return this.Name;
        }
        public long? GetNumberOrNullForCompare()
        {
            return this.Number;
        }
        public string GetTableName()
        {
            return "Naturalpersons";
        }
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, first_name, middle_name, last_name, sourcenumber";
        }
        public string GetValues()
        {
            // Order must match GetColumns. Id, OrganizationId and Number are non-nullable and
            // always written, as 0 when unset. Nullable ints become null when empty and their
            // number otherwise. Strings are quoted with inner backslashes and quotes doubled. For example, Version
            // null and LastName O'Neil give null and 'O''Neil'.
            return "" + Id + ", " + (Version.HasValue ? ((Version.ToString()) ?? "") : "null") + ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + Number + ", " + (Name == null ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Description == null ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Image == null ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (FirstName == null ? "null" : "'" + FirstName.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (MiddleName == null ? "null" : "'" + MiddleName.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (LastName == null ? "null" : "'" + LastName.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Sourcenumber.HasValue ? ((Sourcenumber.ToString()) ?? "") : "null");
        }
        /// <summary>
        /// Backing fields are written only through the setters, which leave the flags alone. A
        /// relation assigned on an object whose flag is false is stored, but reading it back still
        /// throws.
        /// </summary>
        private OrganizationDTO _Organization;
        /// <summary>
        /// Reading checks HasOr first and throws the not-eager-loaded exception when it is false.
        /// When it is true, the getter returns whatever was assigned, which is null if nothing was
        /// set.
        /// </summary>
        public virtual OrganizationDTO Organization { get { if (!this.HasOr) throw new AmadeusClassNotEagerLoadedException(); return this._Organization; } set { this._Organization = value; } }
        private ICollection<CloseBusinesslogDTO> _ClosebusinesslogsMasterwaiterperson;
        /// <summary>
        /// The same guard pattern repeats for every collection below, each with its own flag. Two
        /// relations of the same DTO type, such as these close business logs and
        /// ClosebusinesslogsWaiterperson, are kept in separate fields and guarded by different
        /// flags.
        /// </summary>
        public virtual ICollection<CloseBusinesslogDTO> ClosebusinesslogsMasterwaiterperson { get { if (!this.HasCl) throw new AmadeusClassNotEagerLoadedException(); return this._ClosebusinesslogsMasterwaiterperson; } set { this._ClosebusinesslogsMasterwaiterperson = value; } }
        private ICollection<DocumentRunningNumberDTO> _DocumentrunningnumbersMasterwaiterperson;
        public virtual ICollection<DocumentRunningNumberDTO> DocumentrunningnumbersMasterwaiterperson { get { if (!this.HasDo) throw new AmadeusClassNotEagerLoadedException(); return this._DocumentrunningnumbersMasterwaiterperson; } set { this._DocumentrunningnumbersMasterwaiterperson = value; } }
        private ICollection<MeccodesSalesArticleDTO> _MeccodesSalesarticles;
        public virtual ICollection<MeccodesSalesArticleDTO> MeccodesSalesarticles { get { if (!this.HasMe) throw new AmadeusClassNotEagerLoadedException(); return this._MeccodesSalesarticles; } set { this._MeccodesSalesarticles = value; } }
        private ICollection<WaiterTeamMemberShipDTO> _Waiterteammemberships;
        public virtual ICollection<WaiterTeamMemberShipDTO> Waiterteammemberships { get { if (!this.HasWa) throw new AmadeusClassNotEagerLoadedException(); return this._Waiterteammemberships; } set { this._Waiterteammemberships = value; } }
        private ICollection<DocumentRunningNumbersArchiveDTO> _DocumentrunningnumbersarchivesWaiterperson;
        public virtual ICollection<DocumentRunningNumbersArchiveDTO> DocumentrunningnumbersarchivesWaiterperson { get { if (!this.HasDoc) throw new AmadeusClassNotEagerLoadedException(); return this._DocumentrunningnumbersarchivesWaiterperson; } set { this._DocumentrunningnumbersarchivesWaiterperson = value; } }
        private ICollection<ElPaySlipDTO> _ElpayslipsMasterwaiterperson;
        public virtual ICollection<ElPaySlipDTO> ElpayslipsMasterwaiterperson { get { if (!this.HasEl) throw new AmadeusClassNotEagerLoadedException(); return this._ElpayslipsMasterwaiterperson; } set { this._ElpayslipsMasterwaiterperson = value; } }
        private ICollection<TableDataArchiveDTO> _TabledataarchivesWaiterperson;
        public virtual ICollection<TableDataArchiveDTO> TabledataarchivesWaiterperson { get { if (!this.HasTa) throw new AmadeusClassNotEagerLoadedException(); return this._TabledataarchivesWaiterperson; } set { this._TabledataarchivesWaiterperson = value; } }
        private ICollection<DocumentRunningNumberDTO> _DocumentrunningnumbersWaiterperson;
        public virtual ICollection<DocumentRunningNumberDTO> DocumentrunningnumbersWaiterperson { get { if (!this.HasDocu) throw new AmadeusClassNotEagerLoadedException(); return this._DocumentrunningnumbersWaiterperson; } set { this._DocumentrunningnumbersWaiterperson = value; } }
        private ICollection<TableDataDTO> _TabledatasWaiterperson;
        public virtual ICollection<TableDataDTO> TabledatasWaiterperson { get { if (!this.HasTab) throw new AmadeusClassNotEagerLoadedException(); return this._TabledatasWaiterperson; } set { this._TabledatasWaiterperson = value; } }
        private ICollection<VatChangeJournalDTO> _VatchangejournalsMasterwaiterperson;
        /// <summary>
        /// Needs the VatchangejournalNaturalpersons include, through HasVa.
        /// VatchangejournalsWaiterperson below needs VatchangejournalNaturalpersonNavigations,
        /// through HasVat.
        /// </summary>
        public virtual ICollection<VatChangeJournalDTO> VatchangejournalsMasterwaiterperson { get { if (!this.HasVa) throw new AmadeusClassNotEagerLoadedException(); return this._VatchangejournalsMasterwaiterperson; } set { this._VatchangejournalsMasterwaiterperson = value; } }
        private ICollection<VatChangeJournalDTO> _VatchangejournalsWaiterperson;
        public virtual ICollection<VatChangeJournalDTO> VatchangejournalsWaiterperson { get { if (!this.HasVat) throw new AmadeusClassNotEagerLoadedException(); return this._VatchangejournalsWaiterperson; } set { this._VatchangejournalsWaiterperson = value; } }
        private ICollection<SplitJournalDTO> _SplitjournalsMasterwaiterperson;
        public virtual ICollection<SplitJournalDTO> SplitjournalsMasterwaiterperson { get { if (!this.HasSp) throw new AmadeusClassNotEagerLoadedException(); return this._SplitjournalsMasterwaiterperson; } set { this._SplitjournalsMasterwaiterperson = value; } }
        private ICollection<TimeReportingEntriesArchiveDTO> _Timereportingentriesarchives;
        public virtual ICollection<TimeReportingEntriesArchiveDTO> Timereportingentriesarchives { get { if (!this.HasTi) throw new AmadeusClassNotEagerLoadedException(); return this._Timereportingentriesarchives; } set { this._Timereportingentriesarchives = value; } }
        private ICollection<CloseBusinesslogDTO> _ClosebusinesslogsWaiterperson;
        public virtual ICollection<CloseBusinesslogDTO> ClosebusinesslogsWaiterperson { get { if (!this.HasClo) throw new AmadeusClassNotEagerLoadedException(); return this._ClosebusinesslogsWaiterperson; } set { this._ClosebusinesslogsWaiterperson = value; } }
        private ICollection<DocumentRunningNumbersArchiveDTO> _DocumentrunningnumbersarchivesMasterwaiterperson;
        public virtual ICollection<DocumentRunningNumbersArchiveDTO> DocumentrunningnumbersarchivesMasterwaiterperson { get { if (!this.HasDocum) throw new AmadeusClassNotEagerLoadedException(); return this._DocumentrunningnumbersarchivesMasterwaiterperson; } set { this._DocumentrunningnumbersarchivesMasterwaiterperson = value; } }
        private ICollection<NaturalPersonPinDTO> _Naturalpersonpins;
        /// <summary>
        /// Guarded by HasNa, which only the Naturalpersonpins include sets.
        /// </summary>
        public virtual ICollection<NaturalPersonPinDTO> Naturalpersonpins { get { if (!this.HasNa) throw new AmadeusClassNotEagerLoadedException(); return this._Naturalpersonpins; } set { this._Naturalpersonpins = value; } }
        private ICollection<TableDataArchiveDTO> _TabledataarchivesMasterwaiterperson;
        public virtual ICollection<TableDataArchiveDTO> TabledataarchivesMasterwaiterperson { get { if (!this.HasTabl) throw new AmadeusClassNotEagerLoadedException(); return this._TabledataarchivesMasterwaiterperson; } set { this._TabledataarchivesMasterwaiterperson = value; } }
        private ICollection<TableDataDTO> _TabledatasMasterwaiterperson;
        public virtual ICollection<TableDataDTO> TabledatasMasterwaiterperson { get { if (!this.HasTable) throw new AmadeusClassNotEagerLoadedException(); return this._TabledatasMasterwaiterperson; } set { this._TabledatasMasterwaiterperson = value; } }
        private ICollection<WaiterDTO> _Waiters;
        /// <summary>
        /// Needs HasWai, set by the Waiters include, while Waiterteammemberships above needs HasWa.
        /// The two flags differ by one letter, so check the switch when adding or renaming a
        /// relation.
        /// </summary>
        public virtual ICollection<WaiterDTO> Waiters { get { if (!this.HasWai) throw new AmadeusClassNotEagerLoadedException(); return this._Waiters; } set { this._Waiters = value; } }
        private ICollection<SplitJournalDTO> _SplitjournalsWaiterperson;
        public virtual ICollection<SplitJournalDTO> SplitjournalsWaiterperson { get { if (!this.HasSpl) throw new AmadeusClassNotEagerLoadedException(); return this._SplitjournalsWaiterperson; } set { this._SplitjournalsWaiterperson = value; } }
        private ICollection<TimeReportingEntryDTO> _Timereportingentrys;
        /// <summary>
        /// Unlocked by the include Timereportingentries through HasTim, spelled differently from
        /// this property.
        /// </summary>
        public virtual ICollection<TimeReportingEntryDTO> Timereportingentrys { get { if (!this.HasTim) throw new AmadeusClassNotEagerLoadedException(); return this._Timereportingentrys; } set { this._Timereportingentrys = value; } }
        private ICollection<ElPaySlipDTO> _ElpayslipsWaiterperson;
        public virtual ICollection<ElPaySlipDTO> ElpayslipsWaiterperson { get { if (!this.HasElp) throw new AmadeusClassNotEagerLoadedException(); return this._ElpayslipsWaiterperson; } set { this._ElpayslipsWaiterperson = value; } }
        private ICollection<DebitorDTO> _Debitors;
        /// <summary>
        /// Guarded by HasDe, which the Debitors include sets; like every relation here, it is
        /// unreadable on an object built with the parameterless constructor.
        /// </summary>
        public virtual ICollection<DebitorDTO> Debitors { get { if (!this.HasDe) throw new AmadeusClassNotEagerLoadedException(); return this._Debitors; } set { this._Debitors = value; } }
    }
}
