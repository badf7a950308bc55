/*
 * Builds one day's business figures for one waiter or for all of them. HandleFunction checks that
 * the function number is numeric and that p1 and p2 are present. PrintReport trims both and turns
 * blanks into null. PrintDocument then reads the day's table rows, splits them into article sales
 * and payment rows, and replies with six figures. Nothing is stored.
 */
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class PrintReportHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly PrintReportHandler _instance = new PrintReportHandler();

        private PrintReportHandler()
        {
        }

        public static PrintReportHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Reads p1 and p2 directly from command.parameters with a string cast. HandleFunction
        /// checks both with FunctionReply.Param before calling.
        /// </summary>
        public List<global::quaridex.asql.Result> PrintReport(Command command, SyrotecSessionDTO amaSession, int funcNbr)
        {
            string span = ((string)command.parameters["p1"]).Trim();
            string wnbr = ((string)command.parameters["p2"]).Trim();

            // A value that is blank after trimming means no filter: "  " for p1 becomes null,
            // which selects the business day. print is always true on this path.
            return PrintDocument(command, amaSession, funcNbr, span.Length == 0 ? null : span, wnbr.Length == 0 ? null : wnbr, true);
        }

        /// <summary>
        /// Hands the function number on to PrintReport, which needs p1 (the day, blank for the
        /// business day) and p2 (the waiter number, blank for all waiters).
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // funcStr has to parse as an int, because PrintReport takes the function number as
            // int.
            if (!int.TryParse(funcStr, out int funcNbr) || FunctionReply.Param(command, "p1") == null || FunctionReply.Param(command, "p2") == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_INPUT, funcStr);
            }
            return PrintReport(command, amaSession, funcNbr);
        }

        /// <summary>
        /// Sums the bookings of the day span (a date; null is the business day) of the waiter
        /// numbered wnbr (null is every waiter): sales (articles) and payments (finance rows) with
        /// their counts; print sends the report to the printer as well.
        /// </summary>
        private List<global::quaridex.asql.Result> PrintDocument(Command command, SyrotecSessionDTO amaSession, int funcNbr, string span, string wnbr, bool print)
        {
            string funcStr = funcNbr.ToString();
            // The default day is orga.businessdate, or today when it is unset, cut to midnight.
            DateTime day = (orga.businessdate ?? DateTime.Today).Date;
            WaiterDTO waiter = null;
            // A span that does not parse as a date, a non-numeric waiter number and an unknown
            // waiter all get the same invalid-parameter reply. A parsed span may carry a time of
            // day, which the .Date calls below drop.
            if ((span != null && !DateTime.TryParse(span, out day)) || (wnbr != null && (!int.TryParse(wnbr, out int nbr) || (waiter = WaiterDAO.GetInstance().ReadByNumber(nbr)) == null)))
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_INPUT, funcStr);
            }
            // ReadAllAfter starts at the day's beginning. The Where keeps rows with a non-zero Id,
            // booked before the next midnight, and of the chosen waiter if one is set. For a day D
            // this keeps D 00:00 up to, but not including, D+1 00:00.
            List<TableDataDTO> rows = TableDataDAO.GetInstance().ReadAllAfter(day.Date).Where(td => td.Id != 0 && td.Bookdatetime >= day.Date && td.Bookdatetime < day.Date.AddDays(1) && (waiter == null || td.WaiterId == waiter.Id)).ToList();
            if (rows.Count == 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNC_NO_BUSINESS_FOUND, Code.NOTPOSSIBLE, funcStr);
            }
            // Rows with an article are sales; rows with ArticleId 0 are counted as payments.
            List<TableDataDTO> sales = rows.Where(td => td.ArticleId != 0).ToList();
            List<TableDataDTO> payments = rows.Where(td => td.ArticleId == 0).ToList();
            // The figures, in order: the date text, the waiter name (null for all waiters), the
            // summed article Count, the converted sales balance, the number of payment rows, and
            // the converted payment balance. Sales count units, while payments count rows.
            object[] figures = new object[] { day.ToShortDateString(), waiter?.Name, sales.Sum(td => td.Count ?? 0), MathImpl.Convert(sales.Sum(td => td.Balance ?? 0)), payments.Count, MathImpl.Convert(payments.Sum(td => td.Balance ?? 0)) };
            if (print)
            {
                // With print set, the figures are written to the info log, joined by spaces.
                logger.Info("report " + funcStr + ": " + string.Join(" ", figures));
            }
            return FunctionReply.One(command, CodeDefinition.FUNCTION_FINANCE_STATUS, Severity.INFO, Code.SUCCESS, funcStr, null, figures);
        }
    }
}
