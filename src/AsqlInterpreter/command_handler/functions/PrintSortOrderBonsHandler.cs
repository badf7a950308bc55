/*
 * Sends the session table's unprinted article rows to PrintersThread, one call per sort order. p1
 * can limit this to a single sort order given by number. The reply counts bons, that is sort-order
 * groups, not rows.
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

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class PrintSortOrderBonsHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly PrintSortOrderBonsHandler _instance = new PrintSortOrderBonsHandler();

        private PrintSortOrderBonsHandler()
        {
        }

        public static PrintSortOrderBonsHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Prints the session table's bookings not yet printed, one bon per sort order; p1 limits
        /// it to the sort order with that number.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            TableHeaderDTO table = FunctionReply.Table(amaSession);
            if (table == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            SortOrderDTO sortOrder = null;
            // p1 is optional. When it is given, it must be the number of an existing sort order.
            // When it is absent, the && skips the lookup and sortOrder stays null.
            if (FunctionReply.Param(command, "p1") != null && (sortOrder = FunctionReply.IntParam(command, "p1") is int nbr ? SortOrderDAO.GetInstance().ReadByNumber(nbr) : null) == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.INFO_SORTDOC_NOTFOUND, Code.INVALID_INPUT, funcStr);
            }
            // Payment rows (ArticleId 0) and rows marked Printed "Y" are left out. Rows on hold
            // are not excluded here.
            List<TableDataDTO> unprinted = table.Tabledatas.Where(td => td.ArticleId != 0 && !"Y".Equals(td.Printed)).ToList();
            // This check runs before the sort-order filter, so the two failures differ: nothing to
            // print at all, versus nothing in the chosen sort order.
            if (unprinted.Count == 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.TABLE_NO_ARTICLES, Code.NOTPOSSIBLE, funcStr);
            }
            // For example, unprinted rows in sort orders 3, 3 and 5 form two groups, so two bons.
            List<IGrouping<int, TableDataDTO>> bons = unprinted.Where(td => sortOrder == null || td.SortorderId == sortOrder.Id).GroupBy(td => td.SortorderId).ToList();
            if (bons.Count == 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.TABLE_NO_ARTICLES_NO_SORTORDER, Code.NOTPOSSIBLE, funcStr);
            }
            // Each group goes to PrintTableDatas as its own list.
            bons.ForEach(bon => PrintersThread.GetInstance().PrintTableDatas(null, table, bon.ToList()));
            return FunctionReply.One(command, CodeDefinition.DELAYED_BONS_PRINTED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { bons.Count });
        }
    }
}
