/*
 * Reprints the last bon of the session's table as a copy. It finds the highest event number among
 * the article rows and takes every article row with that number. Those rows go to the printer as
 * one text built from &-delimited print tokens. The same rows are sent back as a table detail
 * delta, and no row is changed.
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
    public partial class BonCopyHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly BonCopyHandler _instance = new BonCopyHandler();

        private BonCopyHandler()
        {
        }

        public static BonCopyHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Prints a copy of the session table's last bon (the rows of its highest event number);
        /// the rows themselves stay as they are.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            TableHeaderDTO table = FunctionReply.Table(amaSession);
            if (table == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            // A null EventNumber counts as 0, and DefaultIfEmpty keeps Max from throwing on a
            // table without article rows. With event numbers 3, 5 and 5, lastEvent is 5 and the
            // bon holds the two rows of event 5.
            int lastEvent = table.Tabledatas.Where(td => td.ArticleId != 0).Select(td => td.EventNumber ?? 0).DefaultIfEmpty(0).Max();
            List<TableDataDTO> bon = table.Tabledatas.Where(td => td.ArticleId != 0 && td.EventNumber == lastEvent).ToList();
            // The result is 0 both when there are no article rows and when all their event numbers
            // are null or 0; either way nothing is printed.
            if (lastEvent == 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.TABLE_NO_ARTICLES, Code.NOTPOSSIBLE, funcStr);
            }
            // After the heading and table number, each bon row adds one "Count x Articlename" line
            // ended by &NEWLINE&, and &FULLCUT& closes the text.
            BillCommandHandler.PrintText(0, "&INIT&&NEWLINE&&FONT2&&DOUBLE&KOPIE&NEWLINE&&FONT1&" + table.TableNumber + "&NEWLINE&"
                + string.Concat(bon.Select(td => td.Count + " x " + td.Articlename + "&NEWLINE&")) + "&FULLCUT&");
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr, JsonSectionCreate.TableDetailDelta(table, bon));
        }
    }
}
