/*
 * Holds one row of the Tabledataarchives table, with its columns as scalar properties and its
 * related rows as guarded navigation properties. The include-list constructor turns navigation
 * names into Has* flags. Each navigation getter checks its flag before returning the backing
 * field, so which links may be read is fixed when the object is built. GetTableName, GetColumns
 * and GetValues give the table name, a comma-separated column list and a matching comma-separated
 * list of SQL literals, and those two lists must stay in the same order and count. The three
 * Get...OrNullForCompare methods supply the identity used when rows are compared.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// The Has* flags have private setters and are only assigned in the two constructors, so
    /// nothing can mark a navigation as loaded after construction.
    /// </summary>
    public class TableDataArchiveDTO : IDTO
    {
        /// <summary>
        /// Sets the defaults for a new row. Several nullable columns (Version, Cancellationreason,
        /// Amount, MasterwaiterId, MasterwaiterpersonId, BooknbrFrom, BooknbrUntil, EventNumber)
        /// are set to 0 rather than left null. Because of that, GetValues writes 0 for them, not
        /// null.
        /// </summary>
        public TableDataArchiveDTO()
        {

            SiteId = 0;
            SituationId = 0;
            // OperationsprofileId is the only numeric column given a non-zero default here.
            OperationsprofileId = 2;
            Cancellationreason = 0;
            MenucardId = 0;
            Amount = 0L;
            PricelevelId = 0;
            SortorderId = 0;
            // Relevant4balance and Relevant4billing start as "Y", while ProvisionFree, PrintOnhold
            // and Printed start as "N". GetValues writes each of them as a quoted one-letter
            // string.
            Relevant4balance = "Y";
            MasterwaiterpersonId = 0;
            VatId = 0;
            ProvisionFree = "N";
            EventNumber = 0;
            PrintOnhold = "N";
            Version = 0;
            BooknbrFrom = 0;
            Coursepriceprint = 0L;
            ArticleId = 0;
            Printed = "N";
            MasterwaiterId = 0;
            Relevant4billing = "Y";
            BooknbrUntil = 0;
            // Every flag is false, so every navigation getter on an object built here throws, and
            // this cannot change later because the flags have private setters.
            HasOr = false;
            HasAr = false;
            HasCa = false;
            HasFi = false;
            HasFin = false;
            HasMa = false;
            HasMas = false;
            HasMe = false;
            HasOp = false;
            HasPr = false;
            HasSi = false;
            HasSit = false;
            HasSo = false;
            HasTa = false;
            HasTe = false;
            HasVa = false;
            HasWa = false;
            HasWai = false;
            HasWait = false;
            HasRe = false;
            HasTab = false;
            HasMo = false;
        }
        /// <summary>
        /// Does not chain to the parameterless constructor, so none of its defaults apply.
        /// OperationsprofileId stays 0, the "Y"/"N" strings stay null, and the nullable columns
        /// stay null, so GetValues writes null for them. A null list throws from the foreach. Names
        /// are matched exactly and case-sensitively, unknown names are skipped, and a repeated name
        /// just sets the same flag again.
        /// </summary>
        public TableDataArchiveDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                // There is no default branch, so an unrecognised include string leaves every flag
                // unchanged and raises no error.
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
                        break;


                    // "Salesarticle" unlocks the Article property.
                    case "Salesarticle":
                        HasAr = true;
                        break;


                    // "CancellationreasonNavigation" unlocks CancellationreasonFK, the object for
                    // the Cancellationreason column.
                    case "CancellationreasonNavigation":
                        HasCa = true;
                        break;


                    case "Financeextendedinfo":
                        HasFi = true;
                        break;


                    case "Financetype":
                        HasFin = true;
                        break;


                    // "Waiter" sets HasMa, which unlocks Masterwaiter and not Waiter. The Waiter
                    // property needs "WaiterNavigation".
                    case "Waiter":
                        HasMa = true;
                        break;


                    // "Naturalperson" sets HasMas, which unlocks Masterwaiterperson. The
                    // Waiterperson property needs "NaturalpersonNavigation".
                    case "Naturalperson":
                        HasMas = true;
                        break;


                    case "Menucard":
                        HasMe = true;
                        break;


                    // Only the exact one-letter string "O" sets HasOp, which unlocks
                    // Operationsprofile.
                    case "O":
                        HasOp = true;
                        break;


                    case "Pricelevel":
                        HasPr = true;
                        break;


                    case "Site":
                        HasSi = true;
                        break;


                    // "SiteNavigation" sets HasSit, which unlocks the Situation property. "Site"
                    // unlocks only the Site property.
                    case "SiteNavigation":
                        HasSit = true;
                        break;


                    case "Sortorder":
                        HasSo = true;
                        break;


                    case "Tableheaderarchive":
                        HasTa = true;
                        break;


                    case "Terminal":
                        HasTe = true;
                        break;


                    case "Vat":
                        HasVa = true;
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


                    // "TabledataarchiveNavigation" sets HasRe, which unlocks Reference, the row
                    // that ReferenceId points to.
                    case "TabledataarchiveNavigation":
                        HasRe = true;
                        break;


                    // "InverseTabledataarchiveNavigation" sets HasTab, which unlocks the
                    // Tabledataarchives collection.
                    case "InverseTabledataarchiveNavigation":
                        HasTab = true;
                        break;


                    case "Monitoringstatearchives":
                        HasMo = true;
                        break;


                }
            }
        }

        /// <summary>
        /// Backing fields for the navigation properties. They stay null until a setter assigns
        /// them, whatever the flags say.
        /// </summary>
        private OrganizationDTO _Organization;
        private SalesArticleDTO _Article;
        private CancellationReasonDTO _CancellationreasonFK;
        private FinanceExtendedInfoDTO _Financeextendedinfo;
        private FinanceTypeDTO _Financetype;
        private WaiterDTO _Masterwaiter;
        private NaturalPersonDTO _Masterwaiterperson;
        private MenuCardDTO _Menucard;
        private OperationsProfileDTO _Operationsprofile;
        private PriceLevelDTO _Pricelevel;
        private SiteDTO _Site;
        private SiteDTO _Situation;
        private SortOrderDTO _Sortorder;
        private TableHeaderArchiveDTO _Tableheaderarchive;
        private TerminalDTO _Terminal;
        private VatDTO _Vat;
        private WaiterDTO _Waiter;
        private NaturalPersonDTO _Waiterperson;
        private WaiterTeamDTO _Waiterteam;
        private TableDataArchiveDTO _Reference;
        /// <summary>
        /// The two collection fields are not created here, so a loaded collection reads as null
        /// until a setter assigns one.
        /// </summary>
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        private ICollection<MonitoringStateArchiveDTO> _Monitoringstatearchives;

        /// <summary>
        /// Each flag guards one navigation getter. The pairings follow the constructor's switch,
        /// for example HasMa guards Masterwaiter and HasWa guards Waiter.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasAr { get; private set; }
        public bool HasCa { get; private set; }
        public bool HasFi { get; private set; }
        public bool HasFin { get; private set; }
        public bool HasMa { get; private set; }
        public bool HasMas { get; private set; }
        public bool HasMe { get; private set; }
        public bool HasOp { get; private set; }
        public bool HasPr { get; private set; }
        public bool HasSi { get; private set; }
        public bool HasSit { get; private set; }
        public bool HasSo { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasTe { get; private set; }
        public bool HasVa { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasWait { get; private set; }
        public bool HasRe { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasMo { get; private set; }
        /// <summary>
        /// Non-nullable, so GetIdOrNullForCompare never returns null. It returns 0 for an object
        /// whose Id was never set.
        /// </summary>
        public long Id { get; set; }

        public long TableheaderarchiveId { get; set; }

        public int OrganizationId { get; set; }

        public int TerminalId { get; set; }

        public int? Version { get; set; }

        /// <summary>
        /// Non-nullable, so GetValues always writes it as a quoted date-time, even when it was
        /// never assigned.
        /// </summary>
        public DateTime Bookdatetime { get; set; }

        public int WaiterId { get; set; }

        public int? WaiterteamId { get; set; }

        public int WaiterpersonId { get; set; }

        public int? MasterwaiterId { get; set; }

        public int? MasterwaiterpersonId { get; set; }

        public int FinancetypeId { get; set; }

        public int VatId { get; set; }

        public int? BooknbrFrom { get; set; }

        public int? BooknbrUntil { get; set; }

        public int? EventNumber { get; set; }

        /// <summary>
        /// Written as a quoted string with quotes and backslashes escaped by ToSqlString, or as
        /// null.
        /// </summary>
        public string BonNumbers { get; set; }

        public long? ReferenceId { get; set; }

        public int ArticleId { get; set; }

        public int MenucardId { get; set; }

        public int SiteId { get; set; }

        public long? Count { get; set; }

        public long? Amount { get; set; }

        public long? PricePerUnit { get; set; }

        public long? Balance { get; set; }

        public int PricelevelId { get; set; }

        public int SortorderId { get; set; }

        public DateTime? PrintAt { get; set; }

        public string Printed { get; set; }

        public string PrintOnhold { get; set; }

        public int? Rebate1Id { get; set; }

        public int? Rebate2Id { get; set; }

        public int? Rebate3Id { get; set; }

        public string Relevant4balance { get; set; }

        public string Relevant4billing { get; set; }

        public string Addinfo { get; set; }

        public int? Cancellationreason { get; set; }

        public string Signature { get; set; }

        public int? FinanceextendedinfoId { get; set; }

        public int SituationId { get; set; }

        public DateTime? Monitordatetime { get; set; }

        public string Articlename { get; set; }

        public int? CaptiveSupplyFintypeId { get; set; }

        public string ProvisionFree { get; set; }

        public long Coursepriceprint { get; set; }

        public int? CoursedefentryId { get; set; }

        public int OperationsprofileId { get; set; }


        /// <summary>
        /// Returns Id converted to long?, so the result always has a value.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        /// <summary>
        /// Always null, so name-based comparison never matches rows of this table.
        /// </summary>
        public string GetNameOrNullForCompare()
        {
            //table has no name field
            return null;
        }

        /// <summary>
        /// Always null, because no column serves as a number for comparison.
        /// </summary>
        public long? GetNumberOrNullForCompare()
        {
            return null;
        }

        public string GetTableName()
        {
            return "Tabledataarchives";
        }

        /// <summary>
        /// Builds 47 column names, each followed by ", " except the last. The Nth name must line up
        /// with the Nth value from GetValues, from id first to operationsprofile_id last. Adding or
        /// moving a column means changing both methods in step.
        /// </summary>
        public string GetColumns()
        {
            var sb_columns = new System.Text.StringBuilder();
            sb_columns.Append("id, ");
            sb_columns.Append("tableheaderarchive_id, ");
            sb_columns.Append("organization_id, ");
            sb_columns.Append("terminal_id, ");
            sb_columns.Append("version, ");
            sb_columns.Append("bookdatetime, ");
            sb_columns.Append("waiter_id, ");
            sb_columns.Append("waiterteam_id, ");
            sb_columns.Append("waiterperson_id, ");
            sb_columns.Append("masterwaiter_id, ");
            sb_columns.Append("masterwaiterperson_id, ");
            sb_columns.Append("financetype_id, ");
            sb_columns.Append("vat_id, ");
            sb_columns.Append("booknbr_from, ");
            sb_columns.Append("booknbr_until, ");
            sb_columns.Append("event_number, ");
            sb_columns.Append("bon_numbers, ");
            sb_columns.Append("reference_id, ");
            sb_columns.Append("article_id, ");
            sb_columns.Append("menucard_id, ");
            sb_columns.Append("site_id, ");
            sb_columns.Append("count, ");
            sb_columns.Append("amount, ");
            sb_columns.Append("price_per_unit, ");
            sb_columns.Append("balance, ");
            sb_columns.Append("pricelevel_id, ");
            sb_columns.Append("sortorder_id, ");
            sb_columns.Append("print_at, ");
            sb_columns.Append("printed, ");
            sb_columns.Append("print_onhold, ");
            sb_columns.Append("rebate1_id, ");
            sb_columns.Append("rebate2_id, ");
            sb_columns.Append("rebate3_id, ");
            sb_columns.Append("relevant4balance, ");
            sb_columns.Append("relevant4billing, ");
            sb_columns.Append("addinfo, ");
            sb_columns.Append("cancellationreason, ");
            sb_columns.Append("signature, ");
            sb_columns.Append("financeextendedinfo_id, ");
            sb_columns.Append("situation_id, ");
            sb_columns.Append("monitordatetime, ");
            sb_columns.Append("articlename, ");
            sb_columns.Append("captive_supply_fintype_id, ");
            sb_columns.Append("provision_free, ");
            sb_columns.Append("coursepriceprint, ");
            sb_columns.Append("coursedefentry_id, ");
            sb_columns.Append("operationsprofile_id");
            return sb_columns.ToString();
        }

        /// <summary>
        /// Doubles each backslash, doubles each single quote, then wraps the result in single
        /// quotes. For example, a'b\c becomes 'a''b\\c'. A null value would throw on Replace, so
        /// every caller checks for null first.
        /// </summary>
        private static string ToSqlString(string value)
        {
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Emits one literal per column in GetColumns order. Non-nullable numbers are appended
        /// bare. Nullable numbers become the unquoted word null or their ToString text. Strings go
        /// through ToSqlString or become null. Date-times are quoted in invariant yyyy-MM-dd
        /// HH:mm:ss form.
        /// </summary>
        public string GetValues()
        {
            var sb_values = new System.Text.StringBuilder();
            sb_values.Append(Id);
            sb_values.Append(", ");
            sb_values.Append(TableheaderarchiveId);
            sb_values.Append(", ");
            sb_values.Append(OrganizationId);
            sb_values.Append(", ");
            sb_values.Append(TerminalId);
            sb_values.Append(", ");
            // A Version of 5 is written as 5, and a null Version as the bare word null. With the
            // parameterless constructor it is 0 and written as 0.
            sb_values.Append(Version == null ? "null" : Version.ToString());
            sb_values.Append(", ");
            sb_values.Append("'");
            // The invariant format keeps the output the same under any culture. It drops
            // fractional seconds and any time-zone information.
            sb_values.Append(Bookdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            sb_values.Append("'");
            sb_values.Append(", ");
            sb_values.Append(WaiterId);
            sb_values.Append(", ");
            sb_values.Append(WaiterteamId == null ? "null" : WaiterteamId.ToString());
            sb_values.Append(", ");
            sb_values.Append(WaiterpersonId);
            sb_values.Append(", ");
            sb_values.Append(MasterwaiterId == null ? "null" : MasterwaiterId.ToString());
            sb_values.Append(", ");
            sb_values.Append(MasterwaiterpersonId == null ? "null" : MasterwaiterpersonId.ToString());
            sb_values.Append(", ");
            sb_values.Append(FinancetypeId);
            sb_values.Append(", ");
            sb_values.Append(VatId);
            sb_values.Append(", ");
            sb_values.Append(BooknbrFrom == null ? "null" : BooknbrFrom.ToString());
            sb_values.Append(", ");
            sb_values.Append(BooknbrUntil == null ? "null" : BooknbrUntil.ToString());
            sb_values.Append(", ");
            sb_values.Append(EventNumber == null ? "null" : EventNumber.ToString());
            sb_values.Append(", ");
            // The null check must come before ToSqlString, which cannot take null.
            sb_values.Append(BonNumbers == null ? "null" : ToSqlString(BonNumbers));
            sb_values.Append(", ");
            sb_values.Append(ReferenceId == null ? "null" : ReferenceId.ToString());
            sb_values.Append(", ");
            sb_values.Append(ArticleId);
            sb_values.Append(", ");
            sb_values.Append(MenucardId);
            sb_values.Append(", ");
            sb_values.Append(SiteId);
            sb_values.Append(", ");
            sb_values.Append(Count == null ? "null" : Count.ToString());
            sb_values.Append(", ");
            sb_values.Append(Amount == null ? "null" : Amount.ToString());
            sb_values.Append(", ");
            sb_values.Append(PricePerUnit == null ? "null" : PricePerUnit.ToString());
            sb_values.Append(", ");
            sb_values.Append(Balance == null ? "null" : Balance.ToString());
            sb_values.Append(", ");
            sb_values.Append(PricelevelId);
            sb_values.Append(", ");
            sb_values.Append(SortorderId);
            sb_values.Append(", ");
            // PrintAt uses the same quoted format as Bookdatetime, but becomes the bare word null
            // when it is unset.
            sb_values.Append(PrintAt == null ? "null" : "'" + PrintAt.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'");
            sb_values.Append(", ");
            sb_values.Append(Printed == null ? "null" : ToSqlString(Printed));
            sb_values.Append(", ");
            sb_values.Append(PrintOnhold == null ? "null" : ToSqlString(PrintOnhold));
            sb_values.Append(", ");
            sb_values.Append(Rebate1Id == null ? "null" : Rebate1Id.ToString());
            sb_values.Append(", ");
            sb_values.Append(Rebate2Id == null ? "null" : Rebate2Id.ToString());
            sb_values.Append(", ");
            sb_values.Append(Rebate3Id == null ? "null" : Rebate3Id.ToString());
            sb_values.Append(", ");
            sb_values.Append(Relevant4balance == null ? "null" : ToSqlString(Relevant4balance));
            sb_values.Append(", ");
            sb_values.Append(Relevant4billing == null ? "null" : ToSqlString(Relevant4billing));
            sb_values.Append(", ");
            sb_values.Append(Addinfo == null ? "null" : ToSqlString(Addinfo));
            sb_values.Append(", ");
            // Cancellationreason is the raw integer column, written as a number. The related
            // object is the separate CancellationreasonFK property.
            sb_values.Append(Cancellationreason == null ? "null" : Cancellationreason.ToString());
            sb_values.Append(", ");
            sb_values.Append(Signature == null ? "null" : ToSqlString(Signature));
            sb_values.Append(", ");
            sb_values.Append(FinanceextendedinfoId == null ? "null" : FinanceextendedinfoId.ToString());
            sb_values.Append(", ");
            sb_values.Append(SituationId);
            sb_values.Append(", ");
            // Monitordatetime follows the same pattern as PrintAt.
            sb_values.Append(Monitordatetime == null ? "null" : "'" + Monitordatetime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'");
            sb_values.Append(", ");
            sb_values.Append(Articlename == null ? "null" : ToSqlString(Articlename));
            sb_values.Append(", ");
            sb_values.Append(CaptiveSupplyFintypeId == null ? "null" : CaptiveSupplyFintypeId.ToString());
            sb_values.Append(", ");
            sb_values.Append(ProvisionFree == null ? "null" : ToSqlString(ProvisionFree));
            sb_values.Append(", ");
            // Coursepriceprint is a non-nullable long, so it is appended bare and always has a
            // number.
            sb_values.Append(Coursepriceprint);
            sb_values.Append(", ");
            sb_values.Append(CoursedefentryId == null ? "null" : CoursedefentryId.ToString());
            sb_values.Append(", ");
            // Last value, with no trailing separator, matching operationsprofile_id at the end of
            // GetColumns.
            sb_values.Append(OperationsprofileId);
            return sb_values.ToString();
        }

        /// <summary>
        /// Every navigation getter throws SyrotecClassNotEagerLoadedException unless its include
        /// flag was set, so an unloaded link fails loudly instead of looking like a missing link. A
        /// loaded link may still return null. Setters never check the flag.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr) throw new SyrotecClassNotEagerLoadedException();
                return _Organization;
            }
            set => _Organization = value;
        }

        public virtual SalesArticleDTO Article
        {
            get
            {
                if (!HasAr) throw new SyrotecClassNotEagerLoadedException();
                return _Article;
            }
            set => _Article = value;
        }

        public virtual CancellationReasonDTO CancellationreasonFK
        {
            get
            {
                if (!HasCa) throw new SyrotecClassNotEagerLoadedException();
                return _CancellationreasonFK;
            }
            set => _CancellationreasonFK = value;
        }

        public virtual FinanceExtendedInfoDTO Financeextendedinfo
        {
            get
            {
                if (!HasFi) throw new SyrotecClassNotEagerLoadedException();
                return _Financeextendedinfo;
            }
            set => _Financeextendedinfo = value;
        }

        public virtual FinanceTypeDTO Financetype
        {
            get
            {
                if (!HasFin) throw new SyrotecClassNotEagerLoadedException();
                return _Financetype;
            }
            set => _Financetype = value;
        }

        /// <summary>
        /// Guarded by HasMa, which the include "Waiter" sets.
        /// </summary>
        public virtual WaiterDTO Masterwaiter
        {
            get
            {
                if (!HasMa) throw new SyrotecClassNotEagerLoadedException();
                return _Masterwaiter;
            }
            set => _Masterwaiter = value;
        }

        /// <summary>
        /// Guarded by HasMas, which the include "Naturalperson" sets.
        /// </summary>
        public virtual NaturalPersonDTO Masterwaiterperson
        {
            get
            {
                if (!HasMas) throw new SyrotecClassNotEagerLoadedException();
                return _Masterwaiterperson;
            }
            set => _Masterwaiterperson = value;
        }

        public virtual MenuCardDTO Menucard
        {
            get
            {
                if (!HasMe) throw new SyrotecClassNotEagerLoadedException();
                return _Menucard;
            }
            set => _Menucard = value;
        }

        /// <summary>
        /// Guarded by HasOp, which only the include "O" sets.
        /// </summary>
        public virtual OperationsProfileDTO Operationsprofile
        {
            get
            {
                if (!HasOp) throw new SyrotecClassNotEagerLoadedException();
                return _Operationsprofile;
            }
            set => _Operationsprofile = value;
        }

        public virtual PriceLevelDTO Pricelevel
        {
            get
            {
                if (!HasPr) throw new SyrotecClassNotEagerLoadedException();
                return _Pricelevel;
            }
            set => _Pricelevel = value;
        }

        public virtual SiteDTO Site
        {
            get
            {
                if (!HasSi) throw new SyrotecClassNotEagerLoadedException();
                return _Site;
            }
            set => _Site = value;
        }

        /// <summary>
        /// A second SiteDTO link, guarded by HasSit from "SiteNavigation" and kept separate from
        /// Site.
        /// </summary>
        public virtual SiteDTO Situation
        {
            get
            {
                if (!HasSit) throw new SyrotecClassNotEagerLoadedException();
                return _Situation;
            }
            set => _Situation = value;
        }

        public virtual SortOrderDTO Sortorder
        {
            get
            {
                if (!HasSo) throw new SyrotecClassNotEagerLoadedException();
                return _Sortorder;
            }
            set => _Sortorder = value;
        }

        public virtual TableHeaderArchiveDTO Tableheaderarchive
        {
            get
            {
                if (!HasTa) throw new SyrotecClassNotEagerLoadedException();
                return _Tableheaderarchive;
            }
            set => _Tableheaderarchive = value;
        }

        public virtual TerminalDTO Terminal
        {
            get
            {
                if (!HasTe) throw new SyrotecClassNotEagerLoadedException();
                return _Terminal;
            }
            set => _Terminal = value;
        }

        public virtual VatDTO Vat
        {
            get
            {
                if (!HasVa) throw new SyrotecClassNotEagerLoadedException();
                return _Vat;
            }
            set => _Vat = value;
        }

        /// <summary>
        /// Guarded by HasWa, which the include "WaiterNavigation" sets, not "Waiter".
        /// </summary>
        public virtual WaiterDTO Waiter
        {
            get
            {
                if (!HasWa) throw new SyrotecClassNotEagerLoadedException();
                return _Waiter;
            }
            set => _Waiter = value;
        }

        /// <summary>
        /// Guarded by HasWai, which the include "NaturalpersonNavigation" sets.
        /// </summary>
        public virtual NaturalPersonDTO Waiterperson
        {
            get
            {
                if (!HasWai) throw new SyrotecClassNotEagerLoadedException();
                return _Waiterperson;
            }
            set => _Waiterperson = value;
        }

        public virtual WaiterTeamDTO Waiterteam
        {
            get
            {
                if (!HasWait) throw new SyrotecClassNotEagerLoadedException();
                return _Waiterteam;
            }
            set => _Waiterteam = value;
        }

        /// <summary>
        /// Links to another row of the same table. It is guarded by HasRe from
        /// "TabledataarchiveNavigation".
        /// </summary>
        public virtual TableDataArchiveDTO Reference
        {
            get
            {
                if (!HasRe) throw new SyrotecClassNotEagerLoadedException();
                return _Reference;
            }
            set => _Reference = value;
        }

        /// <summary>
        /// Rows of the same table that point back at this one. It is guarded by HasTab from
        /// "InverseTabledataarchiveNavigation" and reads as null unless a collection was assigned.
        /// </summary>
        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives
        {
            get
            {
                if (!HasTab) throw new SyrotecClassNotEagerLoadedException();
                return _Tabledataarchives;
            }
            set => _Tabledataarchives = value;
        }

        /// <summary>
        /// Guarded by HasMo from "Monitoringstatearchives". Like the other collection, it reads as
        /// null until a setter assigns a collection.
        /// </summary>
        public virtual ICollection<MonitoringStateArchiveDTO> Monitoringstatearchives
        {
            get
            {
                if (!HasMo) throw new SyrotecClassNotEagerLoadedException();
                return _Monitoringstatearchives;
            }
            set => _Monitoringstatearchives = value;
        }
    }
}
