/*
 * Dispatches table commands for a terminal session. HandleCommand rejects an empty command and a
 * missing or invalid session, then routes the action to a private handler that builds the result
 * list. The handlers read or change the session object they are given. CloseTables swaps the
 * session's waiter for each table and restores it afterwards. Each closed table goes through
 * totalling, booking finalization, closing and bill printing, in that order. OpenTable only
 * normalizes the id and reads two flags before handing off to its four-argument overload.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Linq;
using quaridex.enums;
using NLog;
using NLog.Fluent;

using quaridex.AmadeusCode;
using quaridex.DAL.manager;
using quaridex.AsqlInterpreter.command_handler.functions;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;


namespace quaridex.asql
{

    public sealed partial class TableCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The single shared instance; with the private constructor, GetInstance is the only way to
        /// reach a handler.
        /// </summary>
        private static readonly TableCommandHandler _instance = new TableCommandHandler();
        private TableCommandHandler() { }
        public static TableCommandHandler GetInstance()
        {
            return _instance;
        }

        public List<Result> HandleCommand(Command command)
        {

            DebugUtil.Debug_Command("TableCommandHandler()", command);
            List<Result> results = new List<Result>();
            // A command that fails the emptiness check returns its single failure result before
            // any session is read.
            Result result = CheckRights.IsEmptyNullEmptyString(command, CodeDefinition.TERMINAL_NOT_STARTED, command.deviceId);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            // The session is looked up for this command, and the string array names related
            // records requested along with it.
            AmadeusSessionDTO amaSession = AmadeusSessionManager.GetInstance().GetSyrotecsession(command, new string[] {
                "Tableheader",
                "Operationsprofile",
                "Terminal",
                "Terminal.Operationsprofile"});
            // An invalid session stops here, so the action handlers below only see a session that
            // passed this check.
            result = CheckRights.IsInvalidSession(command, amaSession);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            switch (command.action)
            {
                case Actions.OPEN:
                    return OpenTable(command, amaSession);
                case Actions.NEXT:
                    return NextTable(command, amaSession);
                case Actions.SHOW:
                    return InfoTable(command, amaSession);
                case Actions.TAKEAWAY:
                    return SetTakeaway(command, amaSession);
                case Actions.SPLIT:
                    return SplitTable(command, amaSession);
                case Actions.ADDRESS:
                    return SetAddress(command, amaSession);
                case Actions.GET:
                    return RefreshTable(command, amaSession);
                case Actions.CLOSE:
                    return CloseTables(command, amaSession);
                default:
                    // An action without a case produces one UNKNOWN_OPTION failure instead of
                    // throwing.
                    result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, Severity.FAIL, Code.UNKNOWN_OPTION);
                    results.Add(result);
                    break;
            }
            return results;
        }

        private List<Result> CloseTables(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            // The session's waiter is overwritten for each table below, and this copy puts it back
            // once the loop ends.
            int? savedWaiterId = amaSession.WaiterId;
            Result result;

            List<TableHeaderDTO> listTables = null;

            // Only "all" and "table" select tables to close. Any other id leaves the list null,
            // which is still answered with TABLE_CLOSE_OK.
            if ("all".Equals(command.id))
            {
                listTables = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(AccountingType.EMPTY.ToString(), null, 0, null);
            }
            else if ("table".Equals(command.id))
            {
                // For "table" the parameters must carry a tablename, and the manager resolves the
                // open tables from the session and that name.
                string tablename = (string)command.parameters["tablename"];
                listTables = TableHeaderManager.GetInstance().GetOpenTables(amaSession, tablename);
            }


            if (listTables == null)
            {
                result = CheckRights.GetResult(command, CodeDefinition.TABLE_CLOSE_OK, Severity.INFO, Code.SUCCESS);
                results.Add(result);
                return results;
            }

            foreach (TableHeaderDTO table in listTables)
            {

                // The session takes on the table's waiter. On a protected station that is the
                // header's waiter. Elsewhere it is the waiter of the last table data row, or the
                // header's waiter when the table has no rows.
                if (AmadeusSessionManager.GetInstance().IsProtectedStation(amaSession))
                {
                    amaSession.WaiterId = table.WaiterId;
                }
                else
                {
                    TableDataDTO tableData = TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id).LastOrDefault();
                    if (tableData != null)
                    {
                        amaSession.WaiterId = tableData.WaiterId;
                    }
                    else
                    {
                        amaSession.WaiterId = table.WaiterId;
                    }
                }

                FinanceCommandHandler.GetInstance().SetTotal(amaSession, table, null, null);


                // FinalizeBookings takes a list, so each table is wrapped alone and finalized on
                // its own.
                List<TableHeaderDTO> tableheaders = new List<TableHeaderDTO>();
                tableheaders.Add(table);

                BookingManagerImpl.GetInstance().FinalizeBookings(amaSession, tableheaders, true, false);
                // Paid and finalized, the table is closed into its bill before the bill is printed.
                BookingManagerImpl.GetInstance().CloseTable(table);
                int printerType;
                // A null printer value falls back to a non-number, so TryParse fails and
                // printerType is 0. A value such as "2" selects printer type 2.
                int.TryParse((string)command.parameters["printer"] ?? "what?", out printerType);
                BillCommandHandler.GetInstance().Print(amaSession, table, null, printerType, true, command);
            }
            // Restores the waiter saved before the loop, so the session leaves this method with
            // its original waiter.
            amaSession.WaiterId = savedWaiterId;
            result = CheckRights.GetResult(command, CodeDefinition.TABLE_CLOSE_OK, Severity.INFO, Code.SUCCESS);
            results.Add(result);

            return results;
        }

        private List<Result> RefreshTable(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            Result result;

            // Refresh succeeds only while the session has a table header whose Document is 0. No
            // header, or any other Document value, gives TABLE_REFRESH_TABLE_CLOSED, and nothing
            // is reloaded either way.
            if (amaSession.Tableheader == null || amaSession.Tableheader.Document != 0)
            {
                result = CheckRights.GetResult(command, CodeDefinition.TABLE_REFRESH_TABLE_CLOSED, Severity.FAIL, Code.INVALID_TABLE);
                results.Add(result);
                return results;
            }

            result = CheckRights.GetResult(command, CodeDefinition.TABLE_REFRESH_OK, Severity.INFO, Code.SUCCESS);
            results.Add(result);
            return results;
        }

        private List<Result> InfoTable(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            Result result;

            bool nowaiter = false;
            // Commas in the id become dots before the NOWAITER comparison, which ignores case, so
            // "nowaiter" matches too.
            if (!string.IsNullOrEmpty(command.id))
            {
                command.id = command.id.Replace(',', '.');
                nowaiter = "NOWAITER".Equals(command.id, StringComparison.InvariantCultureIgnoreCase);
            }

            // The success result is prepared first and replaced only when the session check fails.
            result = CheckRights.GetResult(command, CodeDefinition.TABLE_INFO_OK, Severity.INFO, Code.SUCCESS);
            // A null session fails, and so does a session without a waiter unless the id asked for
            // NOWAITER.
            if ((amaSession == null) || ((!nowaiter) && (!amaSession.WaiterId.HasValue)))
            {
                result = CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_INVALID_SESSION, Severity.FAIL, Code.INVALID_SESSION);
                results.Add(result);
                return results;
            }

            // Both a waiter-less session with NOWAITER and a session that has a waiter pass the
            // check, and both return the prepared success result.
            if (!amaSession.WaiterId.HasValue && nowaiter)
            {
                results.Add(result);
                return results;
            }

            results.Add(result);
            return results;
        }

        private List<Result> OpenTable(Command command, AmadeusSessionDTO amaSession)
        {

            // As in InfoTable, commas in the id become dots, for example "12,5" becomes "12.5".
            if (command.id != null) {
                command.id = command.id.Replace(",", ".");
            }
            
            bool withvoucher = false;
            bool rksv = false;
            // Only the presence of the vnr and rksv keys matters here, not their values. Null
            // parameters leave both flags false.
            if (command.parameters != null)
            {
                if (command.parameters.ContainsKey("vnr"))
                    withvoucher = true;
                if (command.parameters.ContainsKey("rksv"))
                    rksv = true;
            }

            // The overload that receives the two flags does the actual opening.
            return this.OpenTable(command, amaSession, withvoucher, rksv);
        }
    }
}
