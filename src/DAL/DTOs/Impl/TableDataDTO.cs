/*
 * Holds one row of the Tabledata table: its column values as plain properties, plus related
 * records behind guarded navigation properties. An instance is built either with column defaults
 * or from a list of include names, and each include name turns on one load flag. A navigation
 * getter throws the not-eager-loaded exception unless its flag is set, and the setters never
 * change the flags. GetColumns and GetValues give a column list and a matching list of SQL
 * literals, in the same order, for building a statement. IsPayment asks the FinanceTypeManager
 * singleton to classify the row's finance type.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.manager;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Each scalar property from Id to Params stands for one column in GetColumns. That makes 63
    /// properties for 63 columns, so adding or moving a property means changing GetColumns and
    /// GetValues at the same position.
    /// </summary>
    public class TableDataDTO : IDTO
    {
        /// <summary>
        /// The row key; GetIdOrNullForCompare returns it and GetValues writes it first with no
        /// quoting.
        /// </summary>
        public long Id { get; set; }
        public DateTime LastUpdated { get; set; }
        public long TableheaderId { get; set; }
        public int OrganizationId { get; set; }
        public int TerminalId { get; set; }
        /// <summary>
        /// The parameterless constructor sets this to 0, not null, so GetValues writes 0 for a new
        /// row; only an explicit null assignment gives SQL null.
        /// </summary>
        public int? Version { get; set; }
        public DateTime Bookdatetime { get; set; }
        public int WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int WaiterpersonId { get; set; }
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }
        public int FinancetypeId { get; set; }
        public int VatId { get; set; }
        /// <summary>
        /// BooknbrFrom and BooknbrUntil are nullable, but the parameterless constructor sets both
        /// to 0, so they are null only after an explicit assignment.
        /// </summary>
        public int? BooknbrFrom { get; set; }
        public int? BooknbrUntil { get; set; }
        public int? EventNumber { get; set; }
        /// <summary>
        /// Free text; when not null, GetValues passes it through SqlQuote, so quotes and
        /// backslashes in it are doubled.
        /// </summary>
        public string BonNumbers { get; set; }
        public long? ReferenceId { get; set; }
        public int ArticleId { get; set; }
        public int MenucardId { get; set; }
        public int SiteId { get; set; }
        public int SituationId { get; set; }
        /// <summary>
        /// Count has no default in either constructor and stays null unless assigned, while Amount
        /// starts at 0 in the parameterless constructor. GetValues writes null for Count in that
        /// case.
        /// </summary>
        public long? Count { get; set; }
        public long? Amount { get; set; }
        public long? PricePerUnit { get; set; }
        public long? Balance { get; set; }
        public int PricelevelId { get; set; }
        public int SortorderId { get; set; }
        public int? Rebate1Id { get; set; }
        public int? Rebate2Id { get; set; }
        public int? Rebate3Id { get; set; }
        public DateTime? PrintAt { get; set; }
        /// <summary>
        /// This and the other string flags below hold "Y" or "N" in the parameterless constructor's
        /// defaults. Any non-null string is quoted as it stands, with no check on its value.
        /// </summary>
        public string Printed { get; set; }
        public string PrintOnhold { get; set; }
        public string Relevant4balance { get; set; }
        public string Relevant4billing { get; set; }
        public string Addinfo { get; set; }
        /// <summary>
        /// Nullable, but it defaults to 0 in the parameterless constructor; CancellationreasonFK
        /// below is the loaded record for it.
        /// </summary>
        public int? Cancellationreason { get; set; }
        public string Signature { get; set; }
        public int? FinanceextendedinfoId { get; set; }
        public DateTime? Monitordatetime { get; set; }
        public string Monitoringstate { get; set; }
        public DateTime? MonitoringstateDatetime { get; set; }
        public int? MonitorBon1masterId { get; set; }
        public int? MonitorBon1slaveId { get; set; }
        public int? MonitorBon2masterId { get; set; }
        public int? MonitorBon2slaveId { get; set; }
        public int? MonitorBon3masterId { get; set; }
        public int? MonitorBon3slaveId { get; set; }
        public int? MonitorBon4masterId { get; set; }
        public int? MonitorBon4slaveId { get; set; }
        public int? MonitorBon5masterId { get; set; }
        public int? MonitorBon5slaveId { get; set; }
        public int? MonitoringstateSource { get; set; }
        public string Articlename { get; set; }
        public int? CaptiveSupplyFintypeId { get; set; }
        public string ProvisionFree { get; set; }
        /// <summary>
        /// Non-nullable, so GetValues always writes a number for it (0 by default), never null.
        /// </summary>
        public long Coursepriceprint { get; set; }
        public int? CoursedefentryId { get; set; }
        public int OperationsprofileId { get; set; }
        public string PrintedProdbon { get; set; }
        public string Params { get; set; }
        /// <summary>
        /// The Has flags have private setters and are set only by the constructors. They are true
        /// only when the include-list constructor saw the matching include name. Copy carries them
        /// over, so a copy has the same navigations available.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasAr { get; private set; }
        public bool HasCa { get; private set; }
        public bool HasFi { get; private set; }
        public bool HasFin { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasMas { get; private set; }
        public bool HasMe { get; private set; }
        public bool HasMo { get; private set; }
        public bool HasMon { get; private set; }
        public bool HasMoni { get; private set; }
        public bool HasMonit { get; private set; }
        public bool HasMonito { get; private set; }
        public bool HasMonitor { get; private set; }
        public bool HasMonitorB { get; private set; }
        public bool HasMonitorBo { get; private set; }
        public bool HasMonitorBon { get; private set; }
        public bool HasMonitorBon5 { get; private set; }
        public bool HasMonitori { get; private set; }
        public bool HasOp { get; private set; }
        public bool HasPr { get; private set; }
        public bool HasRe { get; private set; }
        public bool HasSi { get; private set; }
        public bool HasSit { get; private set; }
        public bool HasSo { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasTe { get; private set; }
        public bool HasVa { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasWait { get; private set; }
        public bool HasMonitorin { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasEl { get; private set; }
        /// <summary>
        /// The guard pattern for every navigation below: the getter throws unless its flag is set,
        /// and the setter stores the value without touching the flag. Assigning Organization on an
        /// instance built without "Organization" in its includes still leaves the getter throwing.
        /// </summary>
        public virtual OrganizationDTO Organization {
            get { if (!HasOr) { throw new AmadeusClassNotEagerLoadedException(); } return this._Organization; }
            set { this._Organization = value; } }
        private OrganizationDTO _Organization;
        /// <summary>
        /// Guarded by HasAr, which the include name "Salesarticle" turns on, not "Article".
        /// </summary>
        public virtual SalesArticleDTO Article {
            get { if (!HasAr) { throw new AmadeusClassNotEagerLoadedException(); } return this._Article; }
            set { this._Article = value; } }
        private SalesArticleDTO _Article;
        /// <summary>
        /// Guarded by HasCa, which the include name "CancellationreasonNavigation" sets; the plain
        /// Cancellationreason property is the nullable int column.
        /// </summary>
        public virtual CancellationReasonDTO CancellationreasonFK {
            get { if (!HasCa) { throw new AmadeusClassNotEagerLoadedException(); } return this._CancellationreasonFK; }
            set { this._CancellationreasonFK = value; } }
        private CancellationReasonDTO _CancellationreasonFK;
        public virtual FinanceExtendedInfoDTO Financeextendedinfo {
            get { if (!HasFi) { throw new AmadeusClassNotEagerLoadedException(); } return this._Financeextendedinfo; }
            set { this._Financeextendedinfo = value; } }
        private FinanceExtendedInfoDTO _Financeextendedinfo;
        public virtual FinanceTypeDTO Financetype {
            get { if (!HasFin) { throw new AmadeusClassNotEagerLoadedException(); } return this._Financetype; }
            set { this._Financetype = value; } }
        /// <summary>
        /// IsPayment reads this field directly, bypassing the HasFin guard, so IsPayment never
        /// throws the not-eager-loaded exception.
        /// </summary>
        private FinanceTypeDTO _Financetype;
        /// <summary>
        /// Guarded by HasMa, which the include name "Waiter" sets. The Waiter navigation further
        /// down uses HasWa and the include name "WaiterNavigation" instead.
        /// </summary>
        public virtual WaiterDTO Masterwaiter {
            get { if (!HasMa) { throw new AmadeusClassNotEagerLoadedException(); } return this._Masterwaiter; }
            set { this._Masterwaiter = value; } }
        private WaiterDTO _Masterwaiter;
        /// <summary>
        /// Guarded by HasMas, set by the include name "Naturalperson"; Waiterperson uses
        /// "NaturalpersonNavigation".
        /// </summary>
        public virtual NaturalPersonDTO Masterwaiterperson {
            get { if (!HasMas) { throw new AmadeusClassNotEagerLoadedException(); } return this._Masterwaiterperson; }
            set { this._Masterwaiterperson = value; } }
        private NaturalPersonDTO _Masterwaiterperson;
        public virtual MenuCardDTO Menucard {
            get { if (!HasMe) { throw new AmadeusClassNotEagerLoadedException(); } return this._Menucard; }
            set { this._Menucard = value; } }
        private MenuCardDTO _Menucard;
        /// <summary>
        /// The ten MonitorBon navigations from here on are all TerminalDTO, and their flags (HasMo
        /// through HasMonitorBon5) are set by the include names "Terminal", "TerminalNavigation"
        /// and "Terminal1" to "Terminal8", in the order they are declared.
        /// </summary>
        public virtual TerminalDTO MonitorBon1master {
            get { if (!HasMo) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon1master; }
            set { this._MonitorBon1master = value; } }
        private TerminalDTO _MonitorBon1master;
        public virtual TerminalDTO MonitorBon1slave {
            get { if (!HasMon) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon1slave; }
            set { this._MonitorBon1slave = value; } }
        private TerminalDTO _MonitorBon1slave;
        public virtual TerminalDTO MonitorBon2master {
            get { if (!HasMoni) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon2master; }
            set { this._MonitorBon2master = value; } }
        private TerminalDTO _MonitorBon2master;
        public virtual TerminalDTO MonitorBon2slave {
            get { if (!HasMonit) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon2slave; }
            set { this._MonitorBon2slave = value; } }
        private TerminalDTO _MonitorBon2slave;
        public virtual TerminalDTO MonitorBon3master {
            get { if (!HasMonito) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon3master; }
            set { this._MonitorBon3master = value; } }
        private TerminalDTO _MonitorBon3master;
        public virtual TerminalDTO MonitorBon3slave {
            get { if (!HasMonitor) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon3slave; }
            set { this._MonitorBon3slave = value; } }
        private TerminalDTO _MonitorBon3slave;
        public virtual TerminalDTO MonitorBon4master {
            get { if (!HasMonitorB) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon4master; }
            set { this._MonitorBon4master = value; } }
        private TerminalDTO _MonitorBon4master;
        public virtual TerminalDTO MonitorBon4slave {
            get { if (!HasMonitorBo) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon4slave; }
            set { this._MonitorBon4slave = value; } }
        private TerminalDTO _MonitorBon4slave;
        public virtual TerminalDTO MonitorBon5master {
            get { if (!HasMonitorBon) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon5master; }
            set { this._MonitorBon5master = value; } }
        private TerminalDTO _MonitorBon5master;
        public virtual TerminalDTO MonitorBon5slave {
            get { if (!HasMonitorBon5) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitorBon5slave; }
            set { this._MonitorBon5slave = value; } }
        private TerminalDTO _MonitorBon5slave;
        /// <summary>
        /// Guarded by HasMonitori, set by the include name "Terminal9"; the MonitoringstateSource
        /// int column is separate and not checked against it.
        /// </summary>
        public virtual TerminalDTO MonitoringstateSourceFK {
            get { if (!HasMonitori) { throw new AmadeusClassNotEagerLoadedException(); } return this._MonitoringstateSourceFK; }
            set { this._MonitoringstateSourceFK = value; } }
        private TerminalDTO _MonitoringstateSourceFK;
        /// <summary>
        /// Guarded by HasOp, which the single-letter include name "O" sets.
        /// </summary>
        public virtual OperationsProfileDTO Operationsprofile {
            get { if (!HasOp) { throw new AmadeusClassNotEagerLoadedException(); } return this._Operationsprofile; }
            set { this._Operationsprofile = value; } }
        private OperationsProfileDTO _Operationsprofile;
        public virtual PriceLevelDTO Pricelevel {
            get { if (!HasPr) { throw new AmadeusClassNotEagerLoadedException(); } return this._Pricelevel; }
            set { this._Pricelevel = value; } }
        private PriceLevelDTO _Pricelevel;
        /// <summary>
        /// Points to another TableDataDTO through ReferenceId. It is guarded by HasRe, set by the
        /// include name "TabledataNavigation". The referenced object has its own flags and may
        /// throw independently.
        /// </summary>
        public virtual TableDataDTO Reference {
            get { if (!HasRe) { throw new AmadeusClassNotEagerLoadedException(); } return this._Reference; }
            set { this._Reference = value; } }
        private TableDataDTO _Reference;
        public virtual SiteDTO Site {
            get { if (!HasSi) { throw new AmadeusClassNotEagerLoadedException(); } return this._Site; }
            set { this._Site = value; } }
        private SiteDTO _Site;
        /// <summary>
        /// Typed SiteDTO like Site, but guarded by HasSit and the include name "SiteNavigation",
        /// while Site uses HasSi and "Site".
        /// </summary>
        public virtual SiteDTO Situation {
            get { if (!HasSit) { throw new AmadeusClassNotEagerLoadedException(); } return this._Situation; }
            set { this._Situation = value; } }
        private SiteDTO _Situation;
        public virtual SortOrderDTO Sortorder {
            get { if (!HasSo) { throw new AmadeusClassNotEagerLoadedException(); } return this._Sortorder; }
            set { this._Sortorder = value; } }
        private SortOrderDTO _Sortorder;
        public virtual TableHeaderDTO Tableheader {
            get { if (!HasTa) { throw new AmadeusClassNotEagerLoadedException(); } return this._Tableheader; }
            set { this._Tableheader = value; } }
        private TableHeaderDTO _Tableheader;
        /// <summary>
        /// Guarded by HasTe, which the include name "Terminal10" sets; the include name "Terminal"
        /// alone sets HasMo for MonitorBon1master instead.
        /// </summary>
        public virtual TerminalDTO Terminal {
            get { if (!HasTe) { throw new AmadeusClassNotEagerLoadedException(); } return this._Terminal; }
            set { this._Terminal = value; } }
        private TerminalDTO _Terminal;
        public virtual VatDTO Vat {
            get { if (!HasVa) { throw new AmadeusClassNotEagerLoadedException(); } return this._Vat; }
            set { this._Vat = value; } }
        private VatDTO _Vat;
        /// <summary>
        /// Guarded by HasWa, set by "WaiterNavigation"; compare Masterwaiter, which the plain
        /// "Waiter" include controls.
        /// </summary>
        public virtual WaiterDTO Waiter {
            get { if (!HasWa) { throw new AmadeusClassNotEagerLoadedException(); } return this._Waiter; }
            set { this._Waiter = value; } }
        private WaiterDTO _Waiter;
        public virtual NaturalPersonDTO Waiterperson {
            get { if (!HasWai) { throw new AmadeusClassNotEagerLoadedException(); } return this._Waiterperson; }
            set { this._Waiterperson = value; } }
        private NaturalPersonDTO _Waiterperson;
        public virtual WaiterTeamDTO Waiterteam {
            get { if (!HasWait) { throw new AmadeusClassNotEagerLoadedException(); } return this._Waiterteam; }
            set { this._Waiterteam = value; } }
        private WaiterTeamDTO _Waiterteam;
        /// <summary>
        /// The three collections below also throw when not loaded rather than returning an empty
        /// collection. Callers must check that the matching include was requested before
        /// enumerating.
        /// </summary>
        public virtual ICollection<MonitoringStateDTO> Monitoringstates {
            get { if (!HasMonitorin) { throw new AmadeusClassNotEagerLoadedException(); } return this._Monitoringstates; }
            set { this._Monitoringstates = value; } }
        private ICollection<MonitoringStateDTO> _Monitoringstates;
        /// <summary>
        /// Rows whose reference points to this one; guarded by HasTab, set by the include name
        /// "InverseTabledataNavigation".
        /// </summary>
        public virtual ICollection<TableDataDTO> Tabledatas {
            get { if (!HasTab) { throw new AmadeusClassNotEagerLoadedException(); } return this._Tabledatas; }
            set { this._Tabledatas = value; } }
        private ICollection<TableDataDTO> _Tabledatas;
        public virtual ICollection<ElPaySlipDTO> Elpayslips {
            get { if (!HasEl) { throw new AmadeusClassNotEagerLoadedException(); } return this._Elpayslips; }
            set { this._Elpayslips = value; } }
        private ICollection<ElPaySlipDTO> _Elpayslips;
        /// <summary>
        /// Gives the column defaults for a new row: ids at 0, Amount 0, OperationsprofileId 2,
        /// Relevant4balance and Relevant4billing "Y", and the print and provision flags "N". It
        /// also sets every Has flag false, so any navigation read on such an instance throws.
        /// </summary>
        public TableDataDTO()
            : base() {
            this.SiteId = 0;
            this.SituationId = 0;
            // The only non-zero numeric default; a row built here and written through GetValues
            // carries operationsprofile_id 2.
            this.OperationsprofileId = 2;
            this.Cancellationreason = 0;
            this.MenucardId = 0;
            this.Amount = 0;
            this.PricelevelId = 0;
            this.SortorderId = 0;
            // Relevance flags default to "Y" while the print-related flags default to "N".
            this.Relevant4balance = "Y";
            this.MasterwaiterpersonId = 0;
            this.VatId = 0;
            this.ProvisionFree = "N";
            this.PrintedProdbon = "N";
            this.EventNumber = 0;
            this.PrintOnhold = "N";
            this.Version = 0;
            this.BooknbrFrom = 0;
            this.Coursepriceprint = 0;
            this.ArticleId = 0;
            this.Printed = "N";
            this.MasterwaiterId = 0;
            this.Relevant4billing = "Y";
            this.BooknbrUntil = 0;
            // These assignments match the bool default already in place; they leave every
            // navigation getter throwing.
            this.HasOr = false;
            this.HasAr = false;
            this.HasCa = false;
            this.HasFi = false;
            this.HasFin = false;
            this.HasMa = false;
            this.HasMas = false;
            this.HasMe = false;
            this.HasMo = false;
            this.HasMon = false;
            this.HasMoni = false;
            this.HasMonit = false;
            this.HasMonito = false;
            this.HasMonitor = false;
            this.HasMonitorB = false;
            this.HasMonitorBo = false;
            this.HasMonitorBon = false;
            this.HasMonitorBon5 = false;
            this.HasMonitori = false;
            this.HasOp = false;
            this.HasPr = false;
            this.HasRe = false;
            this.HasSi = false;
            this.HasSit = false;
            this.HasSo = false;
            this.HasTa = false;
            this.HasTe = false;
            this.HasVa = false;
            this.HasWa = false;
            this.HasWai = false;
            this.HasWait = false;
            this.HasMonitorin = false;
            this.HasTab = false;
            this.HasEl = false;
        }
        /// <summary>
        /// Turns on one load flag per recognised include name and leaves every scalar property at
        /// its C# default. This constructor does not run the parameterless one, so
        /// OperationsprofileId is 0, the "Y"/"N" strings are null and Amount is null. For includes
        /// ["Vat", "Site"], only Vat and Site become readable; every other navigation still throws.
        /// </summary>
        public TableDataDTO(List<string> includes)
            : base() {
            // A null list throws at the foreach; an empty list leaves all flags false.
            foreach (string include in includes) {
                // Matching is exact and case-sensitive. Names not listed are ignored without
                // error, and a repeated name sets the same flag again with no other effect.
                switch (include) {
                    case "Organization":
                        this.HasOr = true;
                        break;
                    case "Salesarticle":
                        this.HasAr = true;
                        break;
                    case "CancellationreasonNavigation":
                        this.HasCa = true;
                        break;
                    case "Financeextendedinfo":
                        this.HasFi = true;
                        break;
                    case "Financetype":
                        this.HasFin = true;
                        break;
                    case "Waiter":
                        this.HasMa = true;
                        break;
                    case "Naturalperson":
                        this.HasMas = true;
                        break;
                    case "Menucard":
                        this.HasMe = true;
                        break;
                    case "Terminal":
                        this.HasMo = true;
                        break;
                    case "TerminalNavigation":
                        this.HasMon = true;
                        break;
                    case "Terminal1":
                        this.HasMoni = true;
                        break;
                    case "Terminal2":
                        this.HasMonit = true;
                        break;
                    case "Terminal3":
                        this.HasMonito = true;
                        break;
                    case "Terminal4":
                        this.HasMonitor = true;
                        break;
                    case "Terminal5":
                        this.HasMonitorB = true;
                        break;
                    case "Terminal6":
                        this.HasMonitorBo = true;
                        break;
                    case "Terminal7":
                        this.HasMonitorBon = true;
                        break;
                    case "Terminal8":
                        this.HasMonitorBon5 = true;
                        break;
                    case "Terminal9":
                        this.HasMonitori = true;
                        break;
                    // This case sets HasOp for Operationsprofile.
                    case "O":
                        this.HasOp = true;
                        break;
                    case "Pricelevel":
                        this.HasPr = true;
                        break;
                    case "TabledataNavigation":
                        this.HasRe = true;
                        break;
                    case "Site":
                        this.HasSi = true;
                        break;
                    case "SiteNavigation":
                        this.HasSit = true;
                        break;
                    case "Sortorder":
                        this.HasSo = true;
                        break;
                    case "Tableheader":
                        this.HasTa = true;
                        break;
                    case "Terminal10":
                        this.HasTe = true;
                        break;
                    case "Vat":
                        this.HasVa = true;
                        break;
                    case "WaiterNavigation":
                        this.HasWa = true;
                        break;
                    case "NaturalpersonNavigation":
                        this.HasWai = true;
                        break;
                    case "Waiterteam":
                        this.HasWait = true;
                        break;
                    case "Monitoringstates":
                        this.HasMonitorin = true;
                        break;
                    // This case sets HasTab for the Tabledatas collection; "TabledataNavigation"
                    // above sets HasRe for the single Reference.
                    case "InverseTabledataNavigation":
                        this.HasTab = true;
                        break;
                    case "Elpayslips":
                        this.HasEl = true;
                        break;
                }
            }
        }
        /// <summary>A shallow copy (same linked records), to be changed without changing this row.</summary>
        public TableDataDTO Copy() => (TableDataDTO)MemberwiseClone();
        /// <summary>
        /// A payment is a row without article whose finance type (loaded) is in a payment category.
        /// </summary>
        public bool IsPayment() {
            // Short-circuits in order. A row with an article is never a payment. A row whose
            // finance type was never assigned gives false without calling the manager. Only then
            // does the singleton decide from the loaded record. For ArticleId 0 and a loaded
            // Financetype, the result is whatever IsPaymentCat returns.
            return ArticleId == 0 && _Financetype != null && FinanceTypeManager.GetInstance().IsPaymentCat(_Financetype);
        }
        /// <summary>
        /// Returns Id boxed as nullable, so it is never null for this type; the name and number
        /// variants below always return null.
        /// </summary>
        public long? GetIdOrNullForCompare() {
            return Id;
        }
        /// <summary>
        /// Always null, so comparisons that rely on a name have nothing to match for this row type.
        /// </summary>
        public string GetNameOrNullForCompare() {
            return null;
        }
        /// <summary>
        /// Always null, for the same reason as the name variant.
        /// </summary>
        public long? GetNumberOrNullForCompare() {
            return null;
        }
        /// <summary>
        /// The table name paired with GetColumns and GetValues when a statement is built.
        /// </summary>
        public string GetTableName() {
            return "Tabledata";
        }
        /// <summary>
        /// Column order must stay aligned with GetValues position by position. A mismatch would put
        /// values into the wrong columns without any error from this class.
        /// </summary>
        public string GetColumns() {
            return "id, last_updated, tableheader_id, organization_id, terminal_id, version, bookdatetime, waiter_id, waiterteam_id, waiterperson_id, masterwaiter_id, masterwaiterperson_id, financetype_id, vat_id, booknbr_from, booknbr_until, event_number, bon_numbers, reference_id, article_id, menucard_id, site_id, situation_id, count, amount, price_per_unit, balance, pricelevel_id, sortorder_id, rebate1_id, rebate2_id, rebate3_id, print_at, printed, print_onhold, relevant4balance, relevant4billing, addinfo, cancellationreason, signature, financeextendedinfo_id, monitordatetime, monitoringstate, monitoringstate_datetime, monitor_bon1master_id, monitor_bon1slave_id, monitor_bon2master_id, monitor_bon2slave_id, monitor_bon3master_id, monitor_bon3slave_id, monitor_bon4master_id, monitor_bon4slave_id, monitor_bon5master_id, monitor_bon5slave_id, monitoringstate_source, articlename, captive_supply_fintype_id, provision_free, coursepriceprint, coursedefentry_id, operationsprofile_id, printed_prodbon, params";
        }
        /// <summary>
        /// Doubles each backslash first and then each single quote, and wraps the result in single
        /// quotes. For example, O'Neil\x becomes 'O''Neil\\x'. Callers in GetValues check for null
        /// first, because Replace on null would throw.
        /// </summary>
        private static string SqlQuote(string value) {
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Builds the 63 literals in GetColumns order. Non-nullable numbers are written bare.
        /// Nullable numbers are written as the value or the word null. Strings go through SqlQuote
        /// or become null. Dates are quoted using the invariant culture and the "yyyy-MM-dd
        /// HH:mm:ss" format, so fractional seconds are dropped and the machine culture does not
        /// change the output. A row with Version 3 and a null WaiterteamId therefore yields "…, 3,
        /// '…', …, null, …" at those two positions.
        /// </summary>
        public string GetValues() {
            return this.Id + ", " + "'" + this.LastUpdated.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + this.TableheaderId + ", " + this.OrganizationId + ", " + this.TerminalId + ", " + ((this.Version != null) ? (this.Version.ToString() + "") : "null") + ", " + "'" + this.Bookdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + this.WaiterId + ", " + ((this.WaiterteamId != null) ? (this.WaiterteamId.ToString() + "") : "null") + ", " + this.WaiterpersonId + ", " + ((this.MasterwaiterId != null) ? (this.MasterwaiterId.ToString() + "") : "null") + ", " + ((this.MasterwaiterpersonId != null) ? (this.MasterwaiterpersonId.ToString() + "") : "null") + ", " + this.FinancetypeId + ", " + this.VatId + ", " + ((this.BooknbrFrom != null) ? (this.BooknbrFrom.ToString() + "") : "null") + ", " + ((this.BooknbrUntil != null) ? (this.BooknbrUntil.ToString() + "") : "null") + ", " + ((this.EventNumber != null) ? (this.EventNumber.ToString() + "") : "null") + ", " + ((this.BonNumbers != null) ? SqlQuote(this.BonNumbers) : "null") + ", " + ((this.ReferenceId != null) ? (this.ReferenceId.ToString() + "") : "null") + ", " + this.ArticleId + ", " + this.MenucardId + ", " + this.SiteId + ", " + this.SituationId + ", " + ((this.Count != null) ? (this.Count.ToString() + "") : "null") + ", " + ((this.Amount != null) ? (this.Amount.ToString() + "") : "null") + ", " + ((this.PricePerUnit != null) ? (this.PricePerUnit.ToString() + "") : "null") + ", " + ((this.Balance != null) ? (this.Balance.ToString() + "") : "null") + ", " + this.PricelevelId + ", " + this.SortorderId + ", " + ((this.Rebate1Id != null) ? (this.Rebate1Id.ToString() + "") : "null") + ", " + ((this.Rebate2Id != null) ? (this.Rebate2Id.ToString() + "") : "null") + ", " + ((this.Rebate3Id != null) ? (this.Rebate3Id.ToString() + "") : "null") + ", " + ((this.PrintAt != null) ? ("'" + this.PrintAt.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") : "null") + ", " + ((this.Printed != null) ? SqlQuote(this.Printed) : "null") + ", " + ((this.PrintOnhold != null) ? SqlQuote(this.PrintOnhold) : "null") + ", " + ((this.Relevant4balance != null) ? SqlQuote(this.Relevant4balance) : "null") + ", " + ((this.Relevant4billing != null) ? SqlQuote(this.Relevant4billing) : "null") + ", " + ((this.Addinfo != null) ? SqlQuote(this.Addinfo) : "null") + ", " + ((this.Cancellationreason != null) ? (this.Cancellationreason.ToString() + "") : "null") + ", " + ((this.Signature != null) ? SqlQuote(this.Signature) : "null") + ", " + ((this.FinanceextendedinfoId != null) ? (this.FinanceextendedinfoId.ToString() + "") : "null") + ", " + ((this.Monitordatetime != null) ? ("'" + this.Monitordatetime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") : "null") + ", " + ((this.Monitoringstate != null) ? SqlQuote(this.Monitoringstate) : "null") + ", " + ((this.MonitoringstateDatetime != null) ? ("'" + this.MonitoringstateDatetime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") : "null") + ", " + ((this.MonitorBon1masterId != null) ? (this.MonitorBon1masterId.ToString() + "") : "null") + ", " + ((this.MonitorBon1slaveId != null) ? (this.MonitorBon1slaveId.ToString() + "") : "null") + ", " + ((this.MonitorBon2masterId != null) ? (this.MonitorBon2masterId.ToString() + "") : "null") + ", " + ((this.MonitorBon2slaveId != null) ? (this.MonitorBon2slaveId.ToString() + "") : "null") + ", " + ((this.MonitorBon3masterId != null) ? (this.MonitorBon3masterId.ToString() + "") : "null") + ", " + ((this.MonitorBon3slaveId != null) ? (this.MonitorBon3slaveId.ToString() + "") : "null") + ", " + ((this.MonitorBon4masterId != null) ? (this.MonitorBon4masterId.ToString() + "") : "null") + ", " + ((this.MonitorBon4slaveId != null) ? (this.MonitorBon4slaveId.ToString() + "") : "null") + ", " + ((this.MonitorBon5masterId != null) ? (this.MonitorBon5masterId.ToString() + "") : "null") + ", " + ((this.MonitorBon5slaveId != null) ? (this.MonitorBon5slaveId.ToString() + "") : "null") + ", " + ((this.MonitoringstateSource != null) ? (this.MonitoringstateSource.ToString() + "") : "null") + ", " + ((this.Articlename != null) ? SqlQuote(this.Articlename) : "null") + ", " + ((this.CaptiveSupplyFintypeId != null) ? (this.CaptiveSupplyFintypeId.ToString() + "") : "null") + ", " + ((this.ProvisionFree != null) ? SqlQuote(this.ProvisionFree) : "null") + ", " + this.Coursepriceprint + ", " + ((this.CoursedefentryId != null) ? (this.CoursedefentryId.ToString() + "") : "null") + ", " + this.OperationsprofileId + ", " + ((this.PrintedProdbon != null) ? SqlQuote(this.PrintedProdbon) : "null") + ", " + ((this.Params != null) ? SqlQuote(this.Params) : "null");
        }
    }
}
