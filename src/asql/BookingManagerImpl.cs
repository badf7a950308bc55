/*
 * Keeps a waiter's table bookings, from opening a table to closing it, through one shared
 * instance. OpenTable finds or creates the waiter's open table header, PrepareBooking fills a
 * booking row from the session, and StoreBooking writes it. FinalizeBookings prints each given
 * table's unprinted rows through FinalizeTable and then rereads the table. When asked to, it
 * closes a table that has nothing left to settle and gives it a negative document number. It also
 * gives one to empty split tables. CloseTable gives paid tables a positive document number, and
 * SetNegativeDocumentNumber counts downwards from -1.
 */
using quaridex.Booking;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using quaridex.HelperClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace quaridex.asql
{
    /// <summary>
    /// Created once as a static instance behind a private constructor, so every caller of
    /// GetInstance shares it.
    /// </summary>
    internal sealed class BookingManagerImpl : IBookingManager
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Accounting type string that OpenTable uses both to look up a waiter's open tables and to
        /// mark the ones it creates.
        /// </summary>
        private static string OPENTABLE = "OPENTABLE";
        private static readonly IBookingManager _instance = new BookingManagerImpl();

        private BookingManagerImpl() { }
        public static IBookingManager GetInstance()
        {
            return _instance;
        }

        public long? StoreBooking(TableDataDTO tableData)
        {
            return TableDataDAO.GetInstance().CreateUpdate(tableData);
        }

        public TableDataDTO PrepareBooking(TableHeaderDTO table, AmadeusSessionDTO amaSession)
        {
            TableDataDTO tableData = new TableDataDTO();
            tableData.OrganizationId = orga.GetOrgNumberNegative();
            tableData.TerminalId = amaSession.TerminalId;
            tableData.TableheaderId = table.Id;
            // WaiterId.Value throws InvalidOperationException when the session has no waiter.
            tableData.WaiterId = amaSession.WaiterId.Value;
            tableData.WaiterpersonId = amaSession.Waiter.PersonId;
            // Without a master waiter both master fields are set to 0 rather than left null.
            if (amaSession.MasterwaiterId.HasValue)
            {
                tableData.MasterwaiterId = amaSession.MasterwaiterId;
                tableData.MasterwaiterpersonId = amaSession.Masterwaiter.PersonId;
            }
            else
            {
                tableData.MasterwaiterId = 0;
                tableData.MasterwaiterpersonId = 0;
            }
            tableData.Bookdatetime = default(DateTime);
            return tableData;
        }

        public void FinalizeBookingsForAllTablesOfWaiterTerminal(AmadeusSessionDTO amaSession, bool synchron, bool deleteempty)
        {
            // Only clears a site override on the session and saves it; no table or booking is read
            // or changed here.
            if (amaSession.SiteOverrideId.HasValue)
            {
                amaSession.SiteOverrideId = null;
                AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            }
        }

        public bool FinalizeBookingsAllTablesWaitersTerminals(AmadeusSessionDTO amaSession, bool synchron, bool deleteempty)
        {
            // The empty list sends FinalizeBookings into its branch for the waiter's empty split
            // tables, with allWaiters left null.
            return FinalizeBookings(amaSession, new List<TableHeaderDTO>(), synchron, deleteempty, null);
        }

        /// <summary>
        /// Returns true when at least one table in the list was closed and given a negative
        /// document number during this call.
        /// </summary>
        public bool FinalizeBookings(AmadeusSessionDTO amaSession, List<TableHeaderDTO> tables, bool synchron, bool deleteempty, bool? allWaiters)
        {
            bool tableDeleted = false;
            // A site override is dropped and saved before any table is handled, whichever branch
            // runs below.
            if (amaSession.SiteOverrideId.HasValue)
            {
                amaSession.SiteOverrideId = null;
                AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            }
            int commands = 1;

            if (tables == null || tables.Count == 0)
            {
                // Without a table list, the waiter's headers are read for the type "EMPTY", no
                // table number and 0.
                List<TableHeaderDTO> emptyTables = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter("EMPTY", null, 0, amaSession.WaiterId.Value);
                if (emptyTables.Count != 0)
                {
                    // Each header is paired with every header whose SplitId names it. For example,
                    // a header with Id 5 and a split with SplitId 5 and no rows gives that split a
                    // negative document number.
                    foreach (TableHeaderDTO header in emptyTables)
                    {
                        foreach (TableHeaderDTO split in emptyTables)
                        {
                            if (split.SplitId.HasValue && header.Id == split.SplitId && split.Tabledatas.Count == 0)
                            {
                                SetNegativeDocumentNumber(amaSession, split);
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (TableHeaderDTO table in tables)
                {
                    // For a table that the session lists as split, every other id in the
                    // comma-separated SplittableIds is looked at.
                    if (amaSession.SplittableIds != null && AmadeusSessionManager.GetInstance().ContainsSplitTableId(amaSession, table.Id))
                    {
                        foreach (string splitId in amaSession.SplittableIds.Split(','))
                        {
                            if (!splitId.Equals(table.Id.ToString()))
                            {
                                // One id that is not a number throws and stops the whole run,
                                // including tables later in the list.
                                if (!long.TryParse(splitId, out long splitTableId))
                                {
                                    throw new Exception();
                                }
                                TableHeaderDTO splitTable = TableHeaderDAO.GetInstance().ReadById(splitTableId, new string[] { "Tabledatas" });
                                // A split table that is itself in the list is left for its own
                                // pass; one that has no rows is voided here.
                                if (!tables.Contains(splitTable) && splitTable != null && splitTable.Tabledatas.Count == 0)
                                {
                                    SetNegativeDocumentNumber(amaSession, splitTable);
                                }
                            }
                        }
                    }

                    // Printing comes first, so the reread below sees the event numbers and printed
                    // flags written by PrintersThread.
                    FinalizeTable(amaSession, table, amaSession.TerminalId, amaSession.WaiterId.Value, commands, synchron, allWaiters);
                    TableHeaderDTO storedTable = TableHeaderDAO.GetInstance().ReadById(table.Id, new string[] { "Tabledatas", "Tabledatas.Salesarticle" });
                    // Equal lines are summed here, so the checks below look at net lines rather
                    // than single bookings.
                    List<ITableDataRef> compressed = CompressionManagerImpl.GetInstance().GetCompressed(storedTable.Tabledatas.ToList(), true);
                    if (deleteempty)
                    {
                        // OnlyTableTakeOverOrHandOver gives false for an empty list, so the empty
                        // case is tested on its own.
                        if (OnlyTableTakeOverOrHandOver(compressed) || compressed == null || compressed.Count == 0)
                        {
                            if (NoCancelNoPayment(storedTable.Tabledatas.ToList()))
                            {
                                CloseTable(table);
                                SetNegativeDocumentNumber(amaSession, storedTable);
                                // A session that still points at the closed table is cleared and
                                // saved, so it no longer refers to it.
                                if (amaSession.TableheaderId.HasValue && amaSession.TableheaderId == table.Id)
                                {
                                    amaSession.TableheaderId = null;
                                    AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
                                }
                                tableDeleted = true;
                            }
                        }
                    }
                }
            }
            return tableDeleted;
        }

        /// <summary>
        /// Turns the given booking into a new row (Id 0) holding the difference between its balance
        /// scaled by (100 - clearing value) / 100 and its original balance. The passed DTO is
        /// changed and stored, while the original row stays in the database.
        /// </summary>
        public void BookCaptiveSupply(FinanceTypeDTO captivesupply, TableDataDTO from, long refid)
        {
            int multiplier = 1;
            double clearingRelative = MathImpl.Convert(captivesupply.ClearingRelative ?? 0);
            double factor = (100d - clearingRelative) / 100d;
            long newBalance = MathImpl.Convert(from.Balance * factor * multiplier);
            long difference = newBalance - from.Balance.GetValueOrDefault();
            from.Balance = difference;
            from.Id = 0L;
            // An existing reference is kept; refid is used only when the row has none (0 or null).
            from.ReferenceId = from.ReferenceId.GetValueOrDefault() == 0L ? refid : from.ReferenceId;
            // The unit price is derived from the difference so that count times price gives the
            // new balance.
            from.PricePerUnit = difference / from.Count;
            StoreBooking(from);
        }

        /// <summary>
        /// Returns null without a session or waiter. Otherwise it returns the first open table the
        /// lookup finds for this number and waiter. When there is none and createifnotexist is set,
        /// it creates and stores a new one.
        /// </summary>
        public TableHeaderDTO OpenTable(string tablenumber, AmadeusSessionDTO amaSession, bool createifnotexist)
        {
            if (amaSession == null || !amaSession.WaiterId.HasValue)
            {
                return null;
            }

            // Read before the lookup but used only for a newly created table; no floating guest
            // check gives 0.
            FloatingGuestCheckNumberDTO fgc = AmadeusSessionManager.GetInstance().GetFGC(amaSession);
            int? waiterId = amaSession.WaiterId;

            try
            {
                List<TableHeaderDTO> openTables = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(OPENTABLE, tablenumber, 0, waiterId.Value);
                if (openTables != null && openTables.Count != 0)
                {
                    return openTables.First();
                }
            }
            catch (Exception e)
            {
                // A failed lookup is logged and gives null, and nothing is created in that case.
                logger.Error(e);
                return null;
            }

            if (createifnotexist)
            {
                TableHeaderDTO table = new TableHeaderDTO
                {
                    AccountingType = OPENTABLE,
                    WaiterId = waiterId
                };
                table.WaiterteamId = null;
                table.OrganizationId = orga.GetOrgNumberNegative();
                table.FloatingguestchecknumberId = fgc == null ? 0 : fgc.Id;
                table.Bookdate = DateTime.Now;
                table.Zcount = orga.zcount;
                table.TableNumber = tablenumber;
                // "*" gives a direct-sale table, "." a waiter table and any other number a
                // standard one.
                table.TableType = "*".Equals(tablenumber) ? "DIRECTSALE" : ".".Equals(tablenumber) ? "WAITER" : "STANDARD";
                table.CollectiveInvoiceId = 0;
                table.CollectiveInvoiceDebitorId = 0;
                table.DeliveryReceiptId = 0;
                table.InvoiceDebitorId = 0;
                table.Cleared = "N";
                table.SiteAsked = "N";
                table.Printed = "N";
                table.IsInHouseCard = "N";
                table.Vat1sum = 0L;
                table.Vat2sum = 0L;
                table.Vat3sum = 0L;
                table.Vat4sum = 0L;
                table.Vat5sum = 0L;
                table.CoverCharge = 0L;
                table.Version = 0;
                table.NumberAdults = 0;
                table.NumberKids = 0;
                table.NumberInfants = 0;
                table.Document = 0;
                table.Rksvsum = 0L;
                table.Rksvbillnumber = 0L;
                // The new header's id comes back from CreateUpdate; a null result makes .Value
                // throw.
                table.Id = TableHeaderDAO.GetInstance().CreateUpdate(table).Value;
                return table;
            }
            return null;
        }

        /// <summary>
        /// Closes a paid table into its document: the next document number (one above the highest
        /// given so far, live or archived, starting at 1), the document date, billing data and
        /// signature; an open table becomes a BILL, a credit note stays one. A table that already
        /// has a document number (closed or voided) is left as it is and gives false.
        /// </summary>
        public bool CloseTable(TableHeaderDTO table)
        {
            if (table == null || table.Document != 0)
            {
                return false;
            }
            if (!AccountingType.CREDITNOTE.ToString().Equals(table.AccountingType))
            {
                table.AccountingType = AccountingType.BILL.ToString();
            }
            table.Document = Math.Max(TableHeaderDAO.GetInstance().GetMaxDocumentNumber() ?? 0, TableHeaderArchiveDAO.GetInstance().GetMaxDocumentNumber() ?? 0) + 1;
            table.Documentdate = DateTime.Now;
            table.Billingdata = GenerateBillingData(table);
            table.Signature = SHA256(table.Billingdata);
            return TableHeaderDAO.GetInstance().CreateUpdate(table) != null;
        }

        /// <summary>
        /// Puts the already saved booking td onto the drawback table header; a header not yet in
        /// the database is stored first, so td always points at a persisted header.
        /// </summary>
        public void StoreDrawBack(TableHeaderDTO table, TableDataDTO td)
        {
            if (table.Id == 0)
            {
                table.Id = TableHeaderDAO.GetInstance().CreateUpdate(table).Value;
            }
            td.TableheaderId = table.Id;
            StoreBooking(td);
        }

        /// <summary>
        /// Works only on open tables and passes their unprinted, non-held rows to the printer.
        /// allWaiters chooses the rows: null uses TableHeaderManager for this waiter and terminal.
        /// True takes the table's rows with event 0 from every waiter, and false only those of this
        /// waiter and terminal.
        /// </summary>
        private void FinalizeTable(AmadeusSessionDTO amaSession, TableHeaderDTO table, int terminalId, int waiterId, int commands, bool synchron, bool? allWaiters)
        {
            if (table == null || !table.AccountingType.Equals(AccountingType.OPENTABLE.ToString()))
            {
                return;
            }

            List<TableDataDTO> unprintedData;
            if (!allWaiters.HasValue)
            {
                unprintedData = TableHeaderManager.GetInstance().GetUnprintedData(table, waiterId, terminalId);
            }
            else if (allWaiters.Value)
            {
                unprintedData = TableDataDAO.GetInstance().ReadAllFromTableHeaderWithEvent(table.Id, 0L, null, null, new string[] { "Salesarticle" });
            }
            else
            {
                unprintedData = TableDataDAO.GetInstance().ReadAllFromTableHeaderWithEvent(table.Id, 0L, waiterId, terminalId, new string[] { "Salesarticle" });
            }

            // Held rows (PrintOnhold "Y") wait for the functions 32-34: they keep event 0 and stay unprinted.
            unprintedData = unprintedData.Where(td => !"Y".Equals(td.PrintOnhold)).ToList();

            // Compression sums equal lines into the first one's DTO: it works on copies, as the rows are stored below.
            List<ITableDataRef> compressed = CompressionManagerImpl.GetInstance().GetCompressed(unprintedData.Select(td => td.Copy()).ToList(), true);
            SetSignature(compressed);
            CompressionManagerImpl.GetInstance().GetPrintTableDataRef(unprintedData);

            string parameter = AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.OperationsProfileMonitoringSettings.OP_MONITORING_ACTIVE.ToString());
            // Parameters count as set only when their value is exactly "Y"; a missing parameter
            // counts as not set.
            bool monitoringActive = parameter != null && "Y".Equals(parameter);
            parameter = AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.OperationsProfileMonitoringSettings.OP_MONITORING_AND_PRINT.ToString());
            bool monitoringAndPrint = parameter != null && "Y".Equals(parameter);
            // Monitoring alone keeps the bons off the printer; printing gives the bookings their
            // event number and marks them printed.
            if (unprintedData.Count != 0 && (!monitoringActive || monitoringAndPrint))
            {
                PrintersThread.GetInstance().PrintTableDatas(null, table, unprintedData);
            }
        }

        private void SetSignature(List<ITableDataRef> unprintedData)
        {
        }

        /// <summary>
        /// True only when every compressed line is a table take-over or hand-over; null or empty
        /// gives false.
        /// </summary>
        private bool OnlyTableTakeOverOrHandOver(List<ITableDataRef> data)
        {
            if (data == null || data.Count == 0)
            {
                return false;
            }
            foreach (ITableDataRef dataRef in data)
            {
                if (dataRef._mainTableData.FinancetypeId != (int)FinanceTypes.FINANCE_TYPE_TABLE_HANDOVER && dataRef._mainTableData.FinancetypeId != (int)FinanceTypes.FINANCE_TYPE_TABLE_TAKEOVER)
                {
                    return false;
                }
            }
            return true;
        }

        private string GenerateBillingData(TableHeaderDTO table)
        {
            return "TEST";
        }

        private string SHA256(string baseString)
        {
            return "TEST";
        }

        /// <summary>
        /// Returns false when a referencing row's own id is not referenced back by another row.
        /// Take-over, hand-over and article rows are ignored. For two rows with the same
        /// ReferenceId the later one is kept.
        /// </summary>
        private bool NoCancelNoPayment(List<TableDataDTO> data)
        {
            // Maps each referenced id to the id of the row that references it; take-over,
            // hand-over and article rows are skipped in both passes.
            Dictionary<long, long> references = new Dictionary<long, long>();
            foreach (TableDataDTO td in data)
            {
                if (td.FinancetypeId != (int)FinanceTypes.FINANCE_TYPE_TABLE_TAKEOVER && td.FinancetypeId != (int)FinanceTypes.FINANCE_TYPE_TABLE_HANDOVER && td.ArticleId == 0)
                {
                    if (td.ReferenceId.HasValue)
                    {
                        references[td.ReferenceId.Value] = td.Id;
                    }
                }
            }
            // Example: row 7 refers to 3 and row 9 refers to 7, which gives the map {3: 7, 7: 9}.
            // Row 7 passes because 7 is a key, but row 9 fails because nothing refers to 9, so the
            // result is false. A table without referencing rows gives true.
            foreach (TableDataDTO td in data)
            {
                if (td.FinancetypeId != (int)FinanceTypes.FINANCE_TYPE_TABLE_TAKEOVER && td.FinancetypeId != (int)FinanceTypes.FINANCE_TYPE_TABLE_HANDOVER && td.ArticleId == 0)
                {
                    if (td.ReferenceId.HasValue && !references.ContainsKey(td.Id))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing when the session or table is null. Otherwise it gives the table the next
        /// negative document number and clears its document date.
        /// </summary>
        private void SetNegativeDocumentNumber(AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            if (amaSession != null && table != null)
            {
                table.Billingdata = GenerateBillingData(table);
                int? minDocument = TableHeaderDAO.GetInstance().GetMinDocumentNumber();
                // One below the smallest document number when that is negative, else -1. For
                // example, a minimum of -4 gives -5, and a positive or missing minimum gives -1.
                table.Document = minDocument.HasValue && minDocument.Value < 0 ? minDocument.Value - 1 : -1;
                table.Documentdate = default(DateTime);
                // Tabledatas must be loaded here; the callers read it with the header. A table
                // without rows becomes EMPTY, with its guests and reservation cleared, and one
                // with rows becomes BILL.
                if (table.Tabledatas.Count == 0)
                {
                    table.AccountingType = AccountingType.EMPTY.ToString();
                    table.NumberAdults = 0;
                    table.NumberInfants = 0;
                    table.NumberKids = 0;
                    table.ReservationId = null;
                }
                else
                {
                    table.AccountingType = AccountingType.BILL.ToString();
                }
                TableHeaderDAO.GetInstance().CreateUpdate(table);
            }
        }
    }
}
