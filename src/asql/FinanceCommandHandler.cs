/*
 * Handles payment commands against the table that is open in the caller's session. HandleCommand
 * loads the session and its table, then branches on the action: OPEN lists the finance types or
 * pays through Pay, CLOSE books a subtotal or settles the rest through SetTotal and Close, and
 * CANCEL reverses payments through Abort. Each payment, change or reversal is a row that Book adds
 * both to the table's in-memory Tabledatas and to storage. Balance always sums those in-memory
 * rows, so a balance read after a booking already includes the new row. Payments that have an
 * external service provider are booked with that provider first and on the table afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// Payments on the session's open table. FINANCE lists the payable finance types; FINANCE n
    /// [AMOUNT a] [ID account] [ADDINFO x] pays the balance (or a, giving change back) with finance
    /// type n and closes the table once nothing is left; SUBTOTAL marks the table and reports the
    /// balance; TOTAL pays what is left in cash and closes the table; ABORT FINANCE n reverses the
    /// table's payments of type n.
    /// Amounts are given in currency units; balances carry the decimals of MathImpl.
    /// </summary>
    public sealed class FinanceCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The singleton holds no per-call state, so every value the handler needs comes in through
        /// the command, the session or the table.
        /// </summary>
        private static readonly FinanceCommandHandler _instance = new FinanceCommandHandler();
        private FinanceCommandHandler() { }
        public static FinanceCommandHandler GetInstance() { return _instance; }

        public List<Result> HandleCommand(Command command)
        {
            DebugUtil.Debug_Command("FinanceCommandHandler()", command);
            // A missing parameter dictionary is replaced with an empty one so the ContainsKey and
            // TryGetValue calls further down need no null checks.
            if (command.parameters == null) command.parameters = new Dictionary<string, object>();
            // A non-null result from this check ends the command with that result alone.
            Result result = CheckRights.IsEmptyNullEmptyString(command, CodeDefinition.TERMINAL_NOT_STARTED, command.deviceId);
            if (result != null) return new List<Result> { result };
            SyrotecSessionDTO session = SyrotecSessionManager.GetInstance().GetSyrotecsession(command, "Tableheader", "Terminal", "WaiterNavigation", "Waiter");
            // A session with no IsOpen value still counts as open, because only an explicit "N"
            // rejects it.
            bool validSession = session != null && session.WaiterId != null && !"N".Equals(session.IsOpen);
            // The table is read, with its rows, articles and finance types, only when the session
            // is valid and points at a table.
            TableHeaderDTO table = validSession && session.TableheaderId != null
                ? TableHeaderDAO.GetInstance().ReadById(session.TableheaderId.Value, "Tabledatas", "Tabledatas.Salesarticle", "Tabledatas.Financetype") : null;
            // A table is valid for payment only when its Document is 0.
            bool validTable = table != null && table.Document == 0;
            switch (command.action)
            {
                case Actions.OPEN:
                    if (!validSession) return Fail(command, CodeDefinition.FINANCE_OPEN_INVALID_SESSION, Code.INVALID_SESSION);
                    // Without a finance number the handler only lists the types. When there is no
                    // valid table the balance is null, and each entry then shows empty balance
                    // text.
                    if (string.IsNullOrWhiteSpace(command.id)) return ListFinanceTypes(command, validTable ? Balance(table) : (long?)null);
                    if (!validTable) return Fail(command, CodeDefinition.FINANCE_OPEN_INVALID_TABLE, Code.INVALID_TABLE);
                    return Pay(command, session, table);
                case Actions.CLOSE:
                    if (!validSession) return Fail(command, CodeDefinition.FINANCE_CLOSE_INVALID_SESSION, Code.INVALID_SESSION);
                    if (!validTable) return Fail(command, CodeDefinition.FINANCE_CLOSE_INVALID_TABLE, Code.INVALID_TABLE);
                    // SUBTOTAL marks the table with a subtotal row (balance 0), which
                    // WR_SUBTOTAL_REQUIRED asks for before a payment.
                    if (command.parameters.ContainsKey("subtotal"))
                    {
                        FinanceTypeDTO subtotal = FinanceTypeDAO.GetInstance().ReadById((int)FinanceTypes.FINANCE_TYPE_SUBTOTAL);
                        if (subtotal == null)
                            return Fail(command, CodeDefinition.FINANCE_CLOSE_NOT_ALLOWED, Code.INVALID_FINANCE);
                        // The subtotal row has balance 0, so it marks the table without changing
                        // what is owed.
                        Book(session, table, subtotal, 0, null, null);
                    }
                    else
                    {
                        if (CheckRights.SubTotalNecessary(command, session, table) != null)
                            return Fail(command, CodeDefinition.FINANCE_CLOSE_SUBTOTAL_NECESSARY, Code.NOT_ALLOWED);
                        // SetTotal returns null only when no cash finance type can be read.
                        if (SetTotal(session, table, null, null) == null)
                            return Fail(command, CodeDefinition.FINANCE_CLOSE_NOT_ALLOWED, Code.INVALID_FINANCE);
                        // The table is closed only after the remaining balance has been paid, so
                        // it never closes with money still owing.
                        Close(session, table);
                    }
                    // Because Book also adds its rows to table.Tabledatas, this balance already
                    // reflects the subtotal or payment made above.
                    return Ok(command, CodeDefinition.FINANCE_CLOSE_OK, Balance(table));
                case Actions.CANCEL:
                    if (!validSession) return Fail(command, CodeDefinition.FINANCE_ABORT_INVALID_SESSION, Code.INVALID_SESSION);
                    // An invalid table is passed as null, so Abort finds no rows and answers with
                    // FINANCE_ABORT_INVALID_INPUT.
                    return Abort(command, session, validTable ? table : null);
                default:
                    return Fail(command, CodeDefinition.TERMINAL_NOT_STARTED, Code.UNKNOWN_OPTION);
            }
        }

        /// <summary>
        /// Pays what is left on the table with the finance type given, or in cash when none is.
        /// Returns the amount booked (0 when nothing was left), or null when there is no finance
        /// type to pay with.
        /// </summary>
        public long? SetTotal(SyrotecSessionDTO session, TableHeaderDTO table, FinanceTypeDTO finance, string accountId)
        {
            // When no finance type is given, the table is paid in cash.
            finance = finance ?? FinanceTypeDAO.GetInstance().ReadById((int)FinanceTypes.FINANCE_TYPE_CASH);
            if (finance == null) return null;
            // When HasTa is false the table is read again with its rows, and the payment row below
            // is added to that new instance.
            if (!table.HasTa) table = TableHeaderDAO.GetInstance().ReadById(table.Id, "Tabledatas");
            // CLOSETABLES hands a session whose waiter is set per table but not loaded: book as that waiter.
            if (!session.HasWa && session.WaiterId != null)
                session = new SyrotecSessionDTO(new List<string> { "WaiterNavigation" }) { Id = session.Id, TerminalId = session.TerminalId, WaiterId = session.WaiterId,
                    SiteId = session.SiteId, TableProfile = session.TableProfile ?? (session.HasTe ? session.Terminal?.ProfileId : null),
                    Waiter = WaiterDAO.GetInstance().ReadById(session.WaiterId.Value) };
            long balance = Balance(table);
            // The booked row cancels the balance exactly. For example, a balance of 1250 books
            // -1250, and an overpaid balance of -200 books +200.
            if (balance != 0) Book(session, table, finance, -balance, accountId, null);
            return balance;
        }

        private List<Result> ListFinanceTypes(Command command, long? balance)
        {
            // ReadAllActiveInCat(true) supplies the types, sorted by Number. Every entry carries
            // the same formatted table balance.
            List<FinanceTypeForJson> list = FinanceTypeDAO.GetInstance().ReadAllActiveInCat(true).OrderBy(f => f.Number)
                .Select(f => new FinanceTypeForJson("finance", f.Name, f.Number, balance == null ? "" : Money(balance.Value), null, "Y".Equals(f.AddinfoRequired))).ToList();
            Result result = CheckRights.GetResult(command, CodeDefinition.FINANCE_LIST_OK, Severity.INFO, Code.SUCCESS, null, new object[] { list });
            result.amadeusMessage = string.Join("\n", list.Select(f => f.Number + " " + f.Name));
            return new List<Result> { result };
        }

        private List<Result> Pay(Command command, SyrotecSessionDTO session, TableHeaderDTO table)
        {
            // The id must parse as an integer and is looked up as a finance type number, not as a
            // row id; any other text gives null and the command fails.
            FinanceTypeDTO finance = int.TryParse(command.id, out int number) ? FinanceTypeDAO.GetInstance().ReadByNumber(number, "Financecategory") : null;
            if (finance == null || !"Y".Equals(finance.IsActive))
                return Fail(command, CodeDefinition.FINANCE_OPEN_INVALID_INPUT, Code.INVALID_FINANCE);
            long balance = Balance(table);
            // The null-coalescing chain runs the checks in this order and stops at the first one
            // that returns a result. The claim check is given the balance without the cover
            // charge.
            Result result = CheckRights.IsMixedFinanceAllowed(command, table, finance) ?? CheckRights.SubTotalNecessary(command, session, table)
                ?? CheckRights.CheckAccountIdAndAddInfo(command, true, finance)
                ?? CheckRights.CheckIgnoreClaim(command, table, finance, false, balance - (table.CoverCharge ?? 0));
            if (result != null) return new List<Result> { result };
            // A settled table is reported with INFO severity instead of FAIL.
            if (balance == 0) return Fail(command, CodeDefinition.FINANCE_OPEN_BALANCE_ZERO, Code.NOTPOSSIBLE, Severity.INFO);
            long amount = balance;
            // Because && binds tighter than ||, a missing amount falls back to the balance, and
            // amount <= 0 then also rejects an overpaid table. For example, a balance of -300 with
            // no amount fails here.
            if (command.parameters.TryGetValue("amount", out object a) && a != null && !TryParseAmount(a.ToString(), out amount) || amount <= 0)
                return Fail(command, CodeDefinition.FINANCE_OPEN_INVALID_INPUT, Code.INVALID_PRICE);
            // Paying more than is left gives change back (a drawback row) when the finance type
            // allows it; otherwise the balance goes negative, which the type must allow.
            FinanceTypeDTO drawback = amount > balance && "Y".Equals(finance.CanDrawback) ? FinanceTypeDAO.GetInstance().ReadById((int)FinanceTypes.FINANCE_TYPE_DRAWBACK) : null;
            // An overpayment with no change row must pass the negative-balance check. For example,
            // balance 1000 and amount 1500 are checked with -500.
            if (amount > balance && drawback == null && (result = CheckRights.CheckNegativeBalance(command, finance, balance - amount)) != null)
                return new List<Result> { result };
            string account = command.parameters.TryGetValue("accountid", out object acc) ? acc?.ToString() : null;
            global::quaridex.interfaces.IServiceProvider provider = FinanceCoordinator.GetInstance().GetServiceProvider(finance.Id);
            if (provider != null)
            {
                // The providers take the payment in currency units as it is booked on the table (negative), as ZVT.BookAmount negates it.
                if (!provider.IsAmountAvailable(account, -MathImpl.Convert(amount), command.parameters))
                    return Fail(command, CodeDefinition.FINANCE_OPEN_NOT_ENOUGH_DEPOSIT, Code.INVALID_FINANCE);
                global::quaridex.interfaces.ServiceProviderResult booked = provider.BookAmount(account, -MathImpl.Convert(amount), command.parameters);
                // A null reply or a failed reply stops the command before any table row is
                // written. Only SERVER_NOT_REACHABLE gets its own code.
                if (booked == null || !booked.isSuccess())
                    return Fail(command, booked?.getResult() == global::quaridex.interfaces.ServiceProviderResult.TransactionResult.SERVER_NOT_REACHABLE
                        ? CodeDefinition.FINANCE_OPEN_SERVER_NOT_REACHABLE : CodeDefinition.FINANCE_OPEN_INVALID_INPUT, Code.INVALID_FINANCE);
            }
            string addinfo = command.parameters.TryGetValue("addinfo", out object ai) ? ai?.ToString() : null;
            // The id of the payment row is kept so that the change row can reference it, which is
            // how Abort later finds the change belonging to a payment.
            long paid = Book(session, table, finance, -amount, account, addinfo);
            // For example, balance 1000 and amount 1500 book -1500 as the payment and +500 as
            // change, which leaves 0, so the table is closed.
            long change = drawback == null ? 0 : amount - balance;
            if (change > 0) Book(session, table, drawback, change, null, null, paid);
            long left = Balance(table);
            // A partial payment leaves the table open for further payments.
            if (left == 0) Close(session, table);
            // The parameters are a null placeholder, the balance still owed and the change given.
            Result ok = CheckRights.GetResult(command, CodeDefinition.FINANCE_OPEN_OK, Severity.INFO, Code.SUCCESS, null, new object[] { null, left, change });
            ok.amadeusMessage = string.Format("{0} {1}: balance {2}, change {3}", finance.Number, finance.Name, Money(left), Money(change));
            return new List<Result> { ok };
        }

        private List<Result> Abort(Command command, SyrotecSessionDTO session, TableHeaderDTO table)
        {
            FinanceTypeDTO finance = int.TryParse(command.id, out int number) ? FinanceTypeDAO.GetInstance().ReadByNumber(number) : null;
            // Payments of that type not reversed yet: a reversal and the change given for a payment
            // point at it; the change is reversed with its payment.
            List<TableDataDTO> rows = table?.Tabledatas.ToList() ?? new List<TableDataDTO>();
            // A row counts as reversed only when another row references it with the same finance
            // type. A change row references its payment with the drawback type, so it does not
            // make the payment look reversed.
            Func<TableDataDTO, bool> open = t => !rows.Any(r => r.ReferenceId == t.Id && r.FinancetypeId == t.FinancetypeId);
            List<TableDataDTO> payments = finance == null ? new List<TableDataDTO>()
                : rows.Where(t => t.ArticleId == 0 && t.FinancetypeId == finance.Id && t.ReferenceId == null && open(t)).ToList();
            if (payments.Count == 0)
                return Fail(command, CodeDefinition.FINANCE_ABORT_INVALID_INPUT, Code.INVALID_FINANCE);
            FinanceTypeDTO drawback = FinanceTypeDAO.GetInstance().ReadById((int)FinanceTypes.FINANCE_TYPE_DRAWBACK);
            foreach (TableDataDTO payment in payments)
            {
                // The reversal negates the payment, keeps its Addinfo and references it. For
                // example, a payment of -1500 is reversed by +1500.
                Book(session, table, finance, -(payment.Balance ?? 0), null, payment.Addinfo, payment.Id);
                // The change given for this payment is reversed alongside it. For example, +500 of
                // change is reversed by -500, so the balance returns to what it was before the
                // payment.
                foreach (TableDataDTO change in rows.Where(t => t.ReferenceId == payment.Id && t.FinancetypeId == drawback?.Id && open(t)))
                    Book(session, table, drawback, -(change.Balance ?? 0), null, null, change.Id);
            }
            return Ok(command, CodeDefinition.FINANCE_ABORT_OK, Balance(table));
        }

        /// <summary>Stores one finance row of the given balance on the table, adds it to its rows and returns its id.</summary>
        private long Book(SyrotecSessionDTO session, TableHeaderDTO table, FinanceTypeDTO finance, long balance, string account, string addinfo, long? reference = null)
        {
            // PrepareBooking supplies the base row for this table and session, and the fields
            // below then overwrite the finance-specific values.
            TableDataDTO td = BookingManagerImpl.GetInstance().PrepareBooking(table, session);
            td.ReferenceId = reference;
            td.Bookdatetime = DateTime.Now;
            td.FinancetypeId = finance.Id;
            td.VatId = finance.VatId;
            td.Count = 1;
            // A finance row is one unit priced at its own balance, so Amount, PricePerUnit and
            // Balance are all equal.
            td.Amount = td.PricePerUnit = td.Balance = balance;
            td.Articlename = finance.Name;
            // The account and the extra info are joined with a space, and either one alone is kept
            // as it is.
            td.Addinfo = account == null ? addinfo : account + (addinfo == null ? "" : " " + addinfo);
            td.SiteId = session.SiteId ?? 0;
            // The operations profile falls back from the session's table profile to the terminal's
            // profile, and then to 0.
            td.OperationsprofileId = session.TableProfile ?? (session.HasTe ? session.Terminal?.ProfileId : null) ?? 0;
            td.Printed = td.PrintOnhold = td.PrintedProdbon = "N";
            td.Relevant4balance = td.Relevant4billing = "Y";
            // The row is added to the in-memory rows before it is stored, so the next Balance call
            // includes it even when no id comes back.
            table.Tabledatas.Add(td);
            // A null id from StoreBooking is kept as 0, both on the row and in the returned value.
            return td.Id = BookingManagerImpl.GetInstance().StoreBooking(td) ?? 0;
        }

        private void Close(SyrotecSessionDTO session, TableHeaderDTO table)
        {
            // The table's bookings are finalized before the table is closed.
            BookingManagerImpl.GetInstance().FinalizeBookings(session, new List<TableHeaderDTO> { table }, true, false, null);
            BookingManagerImpl.GetInstance().CloseTable(table);
        }

        private static long Balance(TableHeaderDTO table)
        {
            // Every row counts, articles and finance rows alike, and a null Balance counts as 0.
            return table.Tabledatas.Sum(t => t.Balance ?? 0);
        }

        /// <summary>An amount in currency units ("12.50" or "12,50") in the balances' unit.</summary>
        private static bool TryParseAmount(string text, out long amount)
        {
            amount = 0;
            // The comma is replaced so that "12,50" parses like "12.50". An amount such as
            // "1.234,50" becomes "1.234.50" and is rejected.
            if (!double.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out double d)) return false;
            amount = MathImpl.Convert((double?)d);
            return true;
        }

        private static string Money(long value)
        {
            // The value is converted back to currency units and always shown with two decimals and
            // a dot, for example "12.50".
            return MathImpl.Convert(value).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static List<Result> Ok(Command command, CodeDefinition code, long balance)
        {
            Result result = CheckRights.GetResult(command, code, Severity.INFO, Code.SUCCESS, null, new object[] { balance });
            result.amadeusMessage = Money(balance);
            return new List<Result> { result };
        }

        private static List<Result> Fail(Command command, CodeDefinition code, Code c, Severity severity = Severity.FAIL)
        {
            // Each failure carries the command id as its only parameter.
            return new List<Result> { CheckRights.GetResult(command, code, severity, c, null, new object[] { command.id }) };
        }
    }
}
