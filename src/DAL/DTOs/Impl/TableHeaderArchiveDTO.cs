/*
 * Holds one row of the Tableheaderarchives table, plus optional related objects, and turns that
 * row into SQL text. The constructor used decides which navigation properties may be read. The
 * parameterless constructor fills scalar defaults and enables no navigation. The list constructor
 * enables the navigations named in its list but leaves every scalar at its type default.
 * GetColumns and GetValues return a column list and a literal list in the same order, so they can
 * be paired in one statement. Each navigation getter returns its backing field only when its
 * include flag is true, and otherwise throws the not-eager-loaded exception.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TableHeaderArchiveDTO : IDTO
    {
        #region constructor and related
        /// <summary>
        /// Sets the defaults for a new, unloaded row and leaves every include flag false, so any
        /// navigation getter on an instance built this way throws.
        /// </summary>
        public TableHeaderArchiveDTO() 
        {
// String-coded states use fixed text: AccountingType starts as "OPENTABLE", TableType as
// "STANDARD", and the yes/no style fields Cleared, Printed and IsInHouseCard start as "N".
AccountingType = "OPENTABLE";
// Nullable counters and sums start at 0 rather than null, so GetValues writes 0 for them instead
// of null unless a caller clears them.
Rksvbillnumber = 0;
NumberInfants = 0;
TableType = "STANDARD";
Cleared = "N";
Vat5sum = 0;
Document = 0;
Zcount = 0;
Rksvsum = 0;
Version = 0;
IsInHouseCard = "N";
Vat3sum = 0;
Printed = "N";
Vat4sum = 0;
NumberKids = 0;
Vat1sum = 0;
Vat2sum = 0;
CoverCharge = 0;
FloatingguestchecknumberId = 0;
NumberAdults = 0;
            // These assignments only restate the bool default; the flags have private setters, so
            // they cannot change after construction.
            HasOr = false;
            HasAr = false;
            HasCo = false;
            HasDe = false;
            HasFl = false;
            HasRe = false;
            HasWa = false;
            HasWai = false;
            HasTa = false;
            HasSl = false;
            HasTab = false;
            HasTabl = false;

        }
        /// <summary>
        /// Does not chain to the parameterless constructor, so none of its defaults apply here; for
        /// example AccountingType and Version stay null and GetValues writes null for them. A null
        /// list throws when the foreach starts.
        /// </summary>
        public TableHeaderArchiveDTO(List<string> includes)
        {
            // Each include name is matched exactly and case-sensitively. Unknown names are
            // ignored, and duplicates just set the same flag again. For example, {"Waiter",
            // "Tabledataarchives"} sets HasWa and HasTa, so Waiter and Tabledataarchives become
            // readable while every other navigation still throws.
            foreach(var str in includes)
            {
                switch(str)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    // "TableheaderarchiveNavigation" enables Archiveparent, the self-referencing
                    // parent archive row.
                    case "TableheaderarchiveNavigation":
                        HasAr = true;
                        break;
                    // "Debitor" sets HasCo, which guards CollectiveInvoiceDebitor, while
                    // "DebitorNavigation" sets HasDe, which guards Debitor.
                    case "Debitor":
                        HasCo = true;
                        break;
                    case "DebitorNavigation":
                        HasDe = true;
                        break;
                    case "Floatingguestchecknumber":
                        HasFl = true;
                        break;
                    case "Reservation":
                        HasRe = true;
                        break;
                    case "Waiter":
                        HasWa = true;
                        break;
                    case "Waiterteam":
                        HasWai = true;
                        break;
                    case "Tabledataarchives":
                        HasTa = true;
                        break;
                    case "Slipstatearchives":
                        HasSl = true;
                        break;
                    // "InverseTableheaderarchiveNavigation" enables the Tableheaderarchives
                    // collection of child archive rows, the other side of Archiveparent.
                    case "InverseTableheaderarchiveNavigation":
                        HasTab = true;
                        break;
                    case "Tableheaders":
                        HasTabl = true;
                        break;

                }
            }

        }
        #endregion /constructor and related

        #region properties
        /// <summary>
        /// Include flags, each guarding one navigation property below; only the list constructor
        /// can set them to true.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasAr { get; private set; }
        public bool HasCo { get; private set; }
        public bool HasDe { get; private set; }
        public bool HasFl { get; private set; }
        public bool HasRe { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasSl { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasTabl { get; private set; }

        /// <summary>
        /// Both TableheaderarchiveId and Id are written to the database, but only Id is returned by
        /// GetIdOrNullForCompare.
        /// </summary>
        public long TableheaderarchiveId { get; set; }

        public long Id { get; set; }

        public long? TransactionNumber { get; set; }

        public int OrganizationId { get; set; }

        public int? Version { get; set; }

        public string Tan { get; set; }

        public string TableType { get; set; }

        public string TableNumber { get; set; }

        public string TableNumberAlias { get; set; }

        public int FloatingguestchecknumberId { get; set; }

        /// <summary>
        /// Bookdate is not nullable, so GetValues always writes it as a quoted date; if it is never
        /// set, it becomes '0001-01-01 00:00:00'.
        /// </summary>
        public DateTime Bookdate { get; set; }

        public DateTime? Documentdate { get; set; }

        public int? Document { get; set; }

        public string AccountingType { get; set; }

        public int? WaiterId { get; set; }

        public int? WaiterteamId { get; set; }

        public int? DebitorId { get; set; }

        public int? DeliveryReceiptId { get; set; }

        public int? InvoiceDebitorId { get; set; }

        public int? CollectiveInvoiceId { get; set; }

        public int? CollectiveInvoiceDebitorId { get; set; }

        public string CardId { get; set; }

        public string IsInHouseCard { get; set; }

        public string Description { get; set; }

        public int? OpenPosition { get; set; }

        public string Cleared { get; set; }

        public long? ParentId { get; set; }

        public string DebitorText { get; set; }

        public int? ReservationId { get; set; }

        public int? Zcount { get; set; }

        public int? NumberAdults { get; set; }

        public int? NumberKids { get; set; }

        public int? NumberInfants { get; set; }

        public string Printed { get; set; }

        public DateTime? PrintTime { get; set; }

        public int? Billnumber { get; set; }

        public long? ArchiveparentId { get; set; }

        public string Signature { get; set; }

        public string Billingdata { get; set; }

        public long? Vat1sum { get; set; }

        public long? Vat2sum { get; set; }

        public long? Vat3sum { get; set; }

        public string Insikadata { get; set; }

        public int? PagerNumber { get; set; }

        public long? Vat4sum { get; set; }

        public long? Vat5sum { get; set; }

        public long? CoverCharge { get; set; }

        public string Rksvdata { get; set; }

        public long? Rksvsum { get; set; }

        public long? Rksvbillnumber { get; set; }

        public string Params { get; set; }

        #endregion /properties

        #region IDTO implementations
        /// <summary>
        /// Never actually returns null, because Id is a non-nullable long that is widened to long?.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return this.Id;
        }
        /// <summary>
        /// This DTO offers no name or number for comparisons, so both of these methods always
        /// return null.
        /// </summary>
        public string GetNameOrNullForCompare()
        {
            return null;
        }
        public long? GetNumberOrNullForCompare()
        {
            return null;
        }
        /// <summary>
        /// The table name is fixed text, separate from the column list below.
        /// </summary>
        public string GetTableName()
        {
            return "Tableheaderarchives";
        }
        /// <summary>
        /// The order here must match GetValues exactly, because values are paired with columns only
        /// by position; a new property needs its column and its literal added at the same index in
        /// both methods.
        /// </summary>
        public string GetColumns()
        {
            return "tableheaderarchive_id, id, transaction_number, organization_id, version, tan, table_type, table_number, table_number_alias, floatingguestchecknumber_id, bookdate, documentdate, document, accounting_type, waiter_id, waiterteam_id, debitor_id, delivery_receipt_id, invoice_debitor_id, collective_invoice_id, collective_invoice_debitor_id, card_id, is_in_house_card, description, open_position, cleared, parent_id, debitor_text, reservation_id, zcount, number_adults, number_kids, number_infants, printed, print_time, billnumber, archiveparent_id, signature, billingdata, vat1sum, vat2sum, vat3sum, insikadata, pager_number, vat4sum, vat5sum, cover_charge, rksvdata, rksvsum, rksvbillnumber, params";
        }
        /// <summary>
        /// Builds one comma-separated literal per column. Nullable numbers become null or their
        /// ToString text, strings become null or a quoted, escaped value, and dates use the
        /// invariant "yyyy-MM-dd HH:mm:ss" format so the culture cannot change separators. For
        /// example, Tan = "it's" is written as 'it''s', and a null Documentdate is written as null
        /// without quotes.
        /// </summary>
        public string GetValues()
        {
            return TableheaderarchiveId.ToString() + ", " + Id.ToString() + ", " + (TransactionNumber.HasValue ? TransactionNumber.ToString() : "null") + ", " + OrganizationId.ToString() + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + (Tan == null ? "null" : "'" + EscapeSql(Tan) + "'") + ", " + (TableType == null ? "null" : "'" + EscapeSql(TableType) + "'") + ", " + (TableNumber == null ? "null" : "'" + EscapeSql(TableNumber) + "'") + ", " + (TableNumberAlias == null ? "null" : "'" + EscapeSql(TableNumberAlias) + "'") + ", " + FloatingguestchecknumberId.ToString() + ", '" + Bookdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + (!Documentdate.HasValue ? "null" : "'" + Documentdate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " + (Document.HasValue ? Document.ToString() : "null") + ", " + (AccountingType == null ? "null" : "'" + EscapeSql(AccountingType) + "'") + ", " + (WaiterId.HasValue ? WaiterId.ToString() : "null") + ", " + (WaiterteamId.HasValue ? WaiterteamId.ToString() : "null") + ", " + (DebitorId.HasValue ? DebitorId.ToString() : "null") + ", " + (DeliveryReceiptId.HasValue ? DeliveryReceiptId.ToString() : "null") + ", " + (InvoiceDebitorId.HasValue ? InvoiceDebitorId.ToString() : "null") + ", " + (CollectiveInvoiceId.HasValue ? CollectiveInvoiceId.ToString() : "null") + ", " + (CollectiveInvoiceDebitorId.HasValue ? CollectiveInvoiceDebitorId.ToString() : "null") + ", " + (CardId == null ? "null" : "'" + EscapeSql(CardId) + "'") + ", " + (IsInHouseCard == null ? "null" : "'" + EscapeSql(IsInHouseCard) + "'") + ", " + (Description == null ? "null" : "'" + EscapeSql(Description) + "'") + ", " + (OpenPosition.HasValue ? OpenPosition.ToString() : "null") + ", " + (Cleared == null ? "null" : "'" + EscapeSql(Cleared) + "'") + ", " + (ParentId.HasValue ? ParentId.ToString() : "null") + ", " + (DebitorText == null ? "null" : "'" + EscapeSql(DebitorText) + "'") + ", " + (ReservationId.HasValue ? ReservationId.ToString() : "null") + ", " + (Zcount.HasValue ? Zcount.ToString() : "null") + ", " + (NumberAdults.HasValue ? NumberAdults.ToString() : "null") + ", " + (NumberKids.HasValue ? NumberKids.ToString() : "null") + ", " + (NumberInfants.HasValue ? NumberInfants.ToString() : "null") + ", " + (Printed == null ? "null" : "'" + EscapeSql(Printed) + "'") + ", " + (!PrintTime.HasValue ? "null" : "'" + PrintTime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " + (Billnumber.HasValue ? Billnumber.ToString() : "null") + ", " + (ArchiveparentId.HasValue ? ArchiveparentId.ToString() : "null") + ", " + (Signature == null ? "null" : "'" + EscapeSql(Signature) + "'") + ", " + (Billingdata == null ? "null" : "'" + EscapeSql(Billingdata) + "'") + ", " + (Vat1sum.HasValue ? Vat1sum.ToString() : "null") + ", " + (Vat2sum.HasValue ? Vat2sum.ToString() : "null") + ", " + (Vat3sum.HasValue ? Vat3sum.ToString() : "null") + ", " + (Insikadata == null ? "null" : "'" + EscapeSql(Insikadata) + "'") + ", " + (PagerNumber.HasValue ? PagerNumber.ToString() : "null") + ", " + (Vat4sum.HasValue ? Vat4sum.ToString() : "null") + ", " + (Vat5sum.HasValue ? Vat5sum.ToString() : "null") + ", " + (CoverCharge.HasValue ? CoverCharge.ToString() : "null") + ", " + (Rksvdata == null ? "null" : "'" + EscapeSql(Rksvdata) + "'") + ", " + (Rksvsum.HasValue ? Rksvsum.ToString() : "null") + ", " + (Rksvbillnumber.HasValue ? Rksvbillnumber.ToString() : "null") + ", " + (Params == null ? "null" : "'" + EscapeSql(Params) + "'");
        }
        /// <summary>
        /// Doubles every backslash and every single quote, so C:\x becomes C:\\x and it's becomes
        /// it''s. It throws on null, so callers check for null before calling it, as GetValues
        /// does.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion /IDTO implementations

        #region foreign keys
        /// <summary>
        /// Every navigation property follows this pattern: the getter checks its flag and the
        /// setter stores the value without any check. A value assigned to a navigation that was not
        /// included can therefore never be read back, while an included navigation that was never
        /// assigned returns null.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get {
                if(HasOr)
                {
                return _Organization;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Organization = value;
            }
        }
        private OrganizationDTO _Organization;
        /// <summary>
        /// Guarded by HasAr, which is set by the include name "TableheaderarchiveNavigation". It
        /// refers to another TableHeaderArchiveDTO, apparently the one identified by
        /// ArchiveparentId.
        /// </summary>
        public virtual TableHeaderArchiveDTO Archiveparent
        {
            get {
                if(HasAr)
                {
                return _Archiveparent;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Archiveparent = value;
            }
        }
        private TableHeaderArchiveDTO _Archiveparent;
        /// <summary>
        /// Readable only when the include list contained "Debitor", the name that sets HasCo.
        /// </summary>
        public virtual DebitorDTO CollectiveInvoiceDebitor
        {
            get {
                if(HasCo)
                {
                return _CollectiveInvoiceDebitor;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _CollectiveInvoiceDebitor = value;
            }
        }
        private DebitorDTO _CollectiveInvoiceDebitor;
        /// <summary>
        /// Readable only when the include list contained "DebitorNavigation"; "Debitor" alone does
        /// not enable this property.
        /// </summary>
        public virtual DebitorDTO Debitor
        {
            get {
                if(HasDe)
                {
                return _Debitor;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Debitor = value;
            }
        }
        private DebitorDTO _Debitor;
        /// <summary>
        /// Guarded by HasFl, which is set by "Floatingguestchecknumber".
        /// </summary>
        public virtual FloatingGuestCheckNumberDTO Floatingguestchecknumber
        {
            get {
                if(HasFl)
                {
                return _Floatingguestchecknumber;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Floatingguestchecknumber = value;
            }
        }
        private FloatingGuestCheckNumberDTO _Floatingguestchecknumber;
        /// <summary>
        /// Guarded by HasRe, which is set by "Reservation". A null ReservationId and an included
        /// but unassigned Reservation both yield no related object.
        /// </summary>
        public virtual ReservationDTO Reservation
        {
            get {
                if(HasRe)
                {
                return _Reservation;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Reservation = value;
            }
        }
        private ReservationDTO _Reservation;
        /// <summary>
        /// Waiter and Waiterteam are guarded separately by HasWa and HasWai, so including one does
        /// not make the other readable.
        /// </summary>
        public virtual WaiterDTO Waiter
        {
            get {
                if(HasWa)
                {
                return _Waiter;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Waiter = value;
            }
        }
        private WaiterDTO _Waiter;
        public virtual WaiterTeamDTO Waiterteam
        {
            get {
                if(HasWai)
                {
                return _Waiterteam;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Waiterteam = value;
            }
        }
        private WaiterTeamDTO _Waiterteam;
        #endregion /foreign keys

        #region foreign keys (other side)
        /// <summary>
        /// Collection navigations use the same flag check. The backing field starts null and is
        /// never initialized here, so an included collection returns null until a caller assigns
        /// one.
        /// </summary>
        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives
        {
            get {
                if(HasTa)
                {
                return _Tabledataarchives;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Tabledataarchives = value;
            }
        }
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        /// <summary>
        /// Guarded by HasSl, which is set by "Slipstatearchives".
        /// </summary>
        public virtual ICollection<SlipStateArchiveDTO> Slipstatearchives
        {
            get {
                if(HasSl)
                {
                return _Slipstatearchives;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Slipstatearchives = value;
            }
        }
        private ICollection<SlipStateArchiveDTO> _Slipstatearchives;
        /// <summary>
        /// Child archive rows, guarded by HasTab, which is set by
        /// "InverseTableheaderarchiveNavigation", not by "Tableheaders".
        /// </summary>
        public virtual ICollection<TableHeaderArchiveDTO> Tableheaderarchives
        {
            get {
                if(HasTab)
                {
                return _Tableheaderarchives;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Tableheaderarchives = value;
            }
        }
        private ICollection<TableHeaderArchiveDTO> _Tableheaderarchives;
        /// <summary>
        /// Guarded by HasTabl, which is set by "Tableheaders". It holds live TableHeaderDTO rows
        /// rather than archive rows.
        /// </summary>
        public virtual ICollection<TableHeaderDTO> Tableheaders
        {
            get {
                if(HasTabl)
                {
                return _Tableheaders;
                }
                else
                {
                throw new SyrotecClassNotEagerLoadedException();
                }
            }
            set
            {
                _Tableheaders = value;
            }
        }
        private ICollection<TableHeaderDTO> _Tableheaders;
        #endregion /foreign keys (other side)
    }
}
