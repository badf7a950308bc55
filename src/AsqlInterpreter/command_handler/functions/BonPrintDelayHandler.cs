/*
 * Prints bookings that were held back. It gathers either the session's table or all open tables of
 * the session's waiter, picks the rows flagged PrintOnhold "Y" that are not yet printed, sets
 * their PrintOnhold to "N" and hands each table's rows to PrintersThread in one call. The course
 * variant narrows the rows to the sort order read by number from p1. The reply carries the number
 * of rows sent, or a failure when none were found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class BonPrintDelayHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Single shared instance. The constructor is private, so GetInstance is the only way to
        /// reach the handler.
        /// </summary>
        private static readonly BonPrintDelayHandler _instance = new BonPrintDelayHandler();

        private BonPrintDelayHandler()
        {
        }

        public static BonPrintDelayHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 31 lists the print functions. The others print the bookings held back (PrintOnhold
        /// "Y", not yet printed): 32 those of the session's table, 33 those of all the waiter's
        /// open tables, 34 those of the table's sort order numbered p1 (a course).
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // The options function returns the menu of the three print functions and touches no
            // table.
            if (funcStr.Equals(Function.PRINTSLIPOPTIONS.Number))
            {
                return FunctionReply.Functions(command, funcStr, new List<Function> { Function.PRINTSLIPTABLE, Function.PRINTSLIPCALC, Function.PRINTSLIPCOURSE });
            }
            List<TableHeaderDTO> tables = new List<TableHeaderDTO>();
            if (funcStr.Equals(Function.PRINTSLIPCALC.Number))
            {
                // PRINTSLIPCALC reads every open table of the session's waiter, with their
                // Tabledatas loaded, instead of only the session's table.
                tables = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(AccountingType.OPENTABLE.ToString(), null, 0, amaSession.WaiterId, "Tabledatas");
            }
            else if (FunctionReply.Table(amaSession) is TableHeaderDTO current)
            {
                tables.Add(current);
            }
            else
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            SortOrderDTO course = null;
            // The && means the lookup only runs for the course variant. There, a missing or
            // non-numeric p1 fails the same way as an unknown sort order number. For the other
            // functions course stays null, and the filter below lets every sort order through.
            if (funcStr.Equals(Function.PRINTSLIPCOURSE.Number) && (course = FunctionReply.IntParam(command, "p1") is int nbr ? SortOrderDAO.GetInstance().ReadByNumber(nbr) : null) == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_INPUT, funcStr);
            }
            int printed = 0;
            foreach (TableHeaderDTO table in tables)
            {
                // A row qualifies only when it is held and not yet printed. A null course keeps
                // rows of all sort orders.
                List<TableDataDTO> held = table.Tabledatas.Where(td => "Y".Equals(td.PrintOnhold) && !"Y".Equals(td.Printed) && (course == null || td.SortorderId == course.Id)).ToList();
                // The flag is changed before printing, so the rows no longer count as held.
                held.ForEach(td => td.PrintOnhold = "N");
                // Tables without held rows are skipped, so PrintersThread never receives an empty
                // list.
                if (held.Count != 0)
                {
                    PrintersThread.GetInstance().PrintTableDatas(null, table, held);
                }
                printed += held.Count;
            }
            // Zero rows across all tables is a failure, including the case where the waiter has no
            // open table at all.
            if (printed == 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.TABLE_NO_ARTICLES, Code.NOTPOSSIBLE, funcStr);
            }
            // printed counts rows, not tables. For example, two tables with 3 and 2 held rows
            // report 5.
            return FunctionReply.One(command, CodeDefinition.DELAYED_BONS_PRINTED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { printed });
        }
    }
}
