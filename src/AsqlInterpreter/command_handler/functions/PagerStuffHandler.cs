/*
 * Attaches a numbered pager to the session's table or removes it. Assigning checks the number,
 * that the table has no pager yet and that no open table holds the same number. Removal requires a
 * pager to be present. Both paths save the table header and reply with FUNCTION_EXECUTED.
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
    public partial class PagerStuffHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly PagerStuffHandler _instance = new PagerStuffHandler();

        private PagerStuffHandler()
        {
        }

        public static PagerStuffHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 27 gives the session's table the pager numbered p1, which no other open table may hold;
        /// 28 takes the pager off the table again.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            TableHeaderDTO table = FunctionReply.Table(amaSession);
            if (table == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            // Delete needs no parameter.
            if (funcStr.Equals(Function.PAGERDELETE.Number))
            {
                // Removing a pager that is not there is reported as a failure, not ignored.
                if (table.PagerNumber == null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.NO_PAGERNUMBER, Code.NOTPOSSIBLE, funcStr);
                }
                table.PagerNumber = null;
            }
            else
            {
                int? pager = FunctionReply.IntParam(command, "p1");
                // Only positive numbers count as pager numbers; 0 or -3 fail.
                if (pager == null || pager <= 0)
                {
                    // A missing p1 gets NO_PAGERNUMBER. One that is present but unusable, such as
                    // "abc" or "0", gets NUMBER_INVALID.
                    return FunctionReply.Fail(command, FunctionReply.Param(command, "p1") == null ? CodeDefinition.NO_PAGERNUMBER : CodeDefinition.NUMBER_INVALID, Code.INVALID_INPUT, funcStr);
                }
                // To move a table to another pager, the old one has to be deleted first.
                if (table.PagerNumber != null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.PAGERNUMBER_ALREADY_SET, Code.NOTPOSSIBLE, funcStr);
                }
                // Scans the open tables of every waiter (waiter null). The session's own table
                // cannot match, because its PagerNumber was found null just above.
                if (TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(AccountingType.OPENTABLE.ToString(), null, 0, null).Any(t => t.PagerNumber == pager))
                {
                    return FunctionReply.Fail(command, CodeDefinition.PAGERNUMBER_ALREADY_SET_OTHER_TABLE, Code.NOTPOSSIBLE, funcStr);
                }
                table.PagerNumber = pager;
            }
            TableHeaderDAO.GetInstance().CreateUpdate(table);
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
