/*
 * Moves booking rows from the session's table to another table number and logs each move in the
 * journal. The source table is checked first and then the target number. Next, p2 becomes a row
 * filter and the matching rows are read; the target table is opened only once rows exist. Each row
 * is then handed to StoreDrawBack on the target and journalled with the waiter read once before
 * the loop. The reply reports how many rows moved and the target's table number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class ArticleTransferHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly ArticleTransferHandler _instance = new ArticleTransferHandler();

        private ArticleTransferHandler()
        {
        }

        public static ArticleTransferHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Moves bookings of the session's table onto the waiter's table numbered p1 (opened when
        /// needed): the booking with id p2 together with the rows referring to it, or every row
        /// when p2 is missing. Each move is written to the split journal.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            TableHeaderDTO source = FunctionReply.Table(amaSession);
            string targetNumber = FunctionReply.Param(command, "p1");
            // Only a header whose Document is 0 can be a source; a missing table or any other
            // Document value is refused.
            if (source == null || source.Document != 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            // Table numbers are compared as strings, so moving a table onto itself is refused, as
            // is a call without p1.
            if (targetNumber == null || targetNumber.Equals(source.TableNumber))
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_TABLE, funcStr);
            }
            // A missing p2 gives null and selects every row. A p2 that is not a number becomes -1
            // and selects only rows with that Id or ReferenceId, not the whole table.
            long? mainId = FunctionReply.Param(command, "p2") == null ? (long?)null : long.TryParse(FunctionReply.Param(command, "p2"), out long id) ? id : -1L;
            // With p2 = 17, row 17 is selected along with every row whose ReferenceId is 17, so
            // dependent rows move with their main booking.
            List<TableDataDTO> rows = TableDataDAO.GetInstance().ReadAllFromTableHeader(source.Id).Where(td => mainId == null || td.Id == mainId || td.ReferenceId == mainId).ToList();
            if (rows.Count == 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.NO_ARTICLES_FOR_NUMBER, Code.INVALID_ARTICLE, funcStr);
            }
            // The target is opened only after rows are known to exist, so a call that fails on an
            // empty selection opens no table.
            TableHeaderDTO target = BookingManagerImpl.GetInstance().OpenTable(targetNumber, amaSession, true);
            // A session without WaiterId looks up waiter id 0.
            WaiterDTO waiter = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault());
            foreach (TableDataDTO td in rows)
            {
                BookingManagerImpl.GetInstance().StoreDrawBack(target, td);
                // The last argument is true when the whole table moves and false when a single
                // booking with its dependents moves.
                TableCommandHandler.JournalMove(amaSession, waiter, source, target, td, mainId == null);
            }
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { rows.Count, target.TableNumber });
        }
    }
}
