/*
 * Lists booking rows as a journal for one of two scopes. The table journal takes every row of the
 * session's table. Any other function number takes the rows the session's waiter booked since the
 * start of the business day. Both scopes are then narrowed to article rows and sorted by booking
 * time. An empty result is reported as a failure rather than as an empty list.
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
    public partial class DailyJournalHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly DailyJournalHandler _instance = new DailyJournalHandler();

        private DailyJournalHandler()
        {
        }

        public static DailyJournalHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 81 shows the article bookings the waiter made on the business day, 82 every booking of
        /// the session's table, one entry per row as booked (cancellations included).
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // The table stays null for the waiter journal and is passed as null to
            // TableDetailDelta.
            TableHeaderDTO table = null;
            List<TableDataDTO> rows;
            // Only the exact table-journal number takes this branch; any other function number
            // routed here gets the waiter journal.
            if (funcStr.Equals(Function.JOURNALTABLE.Number))
            {
                if ((table = FunctionReply.Table(amaSession)) == null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
                }
                rows = table.Tabledatas.ToList();
            }
            else
            {
                // The organisation's business date is used, or today when it is unset. The time is
                // dropped, so the window starts at midnight of that day.
                DateTime day = (orga.businessdate ?? DateTime.Today).Date;
                // Rows are filtered to the session's waiter, and a row with Id 0 is dropped.
                rows = TableDataDAO.GetInstance().ReadAllAfter(day, "Salesarticle").Where(td => td.Id != 0 && td.WaiterId == amaSession.WaiterId && td.Bookdatetime >= day).ToList();
            }
            // Both branches meet here: rows without an article are removed and the rest are sorted
            // oldest first.
            rows = rows.Where(td => td.ArticleId != 0).OrderBy(td => td.Bookdatetime).ToList();
            if (rows.Count == 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNC_NO_BUSINESS_FOUND, Code.NOTPOSSIBLE, funcStr);
            }
            return FunctionReply.One(command, CodeDefinition.FUNCTION_DETAILS_LISTED, Severity.INFO, Code.SUCCESS, funcStr, JsonSectionCreate.TableDetailDelta(table, rows));
        }
    }
}
