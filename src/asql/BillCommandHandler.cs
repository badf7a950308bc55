/*
 * Handles bill commands and prints table bills through one shared instance that holds no per-call
 * state. HandleCommand checks the command first and then the session, and returns a one-element
 * list at the first check that fails. Only the PRINT action gets past that point, and it goes to
 * PrintBills. Print is a separate entry point that takes a session and a table. It loads the rows
 * when none are given, totals their balances, builds a markup text and hands it to PrintText,
 * which queues it on the push thread. For a final bill it then marks the table as printed and
 * saves it.
 */
using quaridex.AmadeusCode;
using quaridex.SyrotecModels;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using NLog;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace quaridex.asql
{
    sealed class BillCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created eagerly when the type is initialized; the private constructor makes GetInstance
        /// the only way to reach it.
        /// </summary>
        private static readonly BillCommandHandler _instance = new BillCommandHandler();

        private BillCommandHandler() { }

        public static BillCommandHandler GetInstance()
        {
            return _instance;
        }

        public List<Result> HandleCommand(Command command)
        {
            DebugUtil.Debug_Command("BillCommandHandler()", command);

            List<Result> results = new List<Result>();

            // This check runs before the session lookup, so a command that fails it never reaches
            // SyrotecSessionManager.
            Result result = CheckRights.IsEmptyNullEmptyString(command, CodeDefinition.TERMINAL_NOT_STARTED, command.deviceId);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            SyrotecSessionDTO amaSession = SyrotecSessionManager.GetInstance().GetSyrotecsession(command);

            // A failing session check is returned on its own, and the action is not looked at.
            result = CheckRights.IsInvalidSession(command, amaSession, true);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            // Any action other than PRINT falls to the else branch and gets a FAIL result with
            // UNKNOWN_OPTION.
            if (command.action == Actions.PRINT)
            {
                return PrintBills(command, amaSession);
            }

            else
            {
                result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, Severity.FAIL, Code.UNKNOWN_OPTION);
                results.Add(result);
                return results;
            }
        }

        private List<Result> PrintBills(Command command, SyrotecSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();

            // The session is not read here; the method returns a single FAIL result with
            // BILL_PRINT_INVALID_INPUT and UNKNOWN_OPTION.
            Result result = CheckRights.GetResult(command
                                                  , CodeDefinition.BILL_PRINT_INVALID_INPUT
                                                  , Severity.FAIL
                                                  , Code.UNKNOWN_OPTION);

            results.Add(result);


            return results;
        }

        /// <summary>
        /// Prints the bill of a table (its bookings, or only rows when given) on the printer with
        /// that number (0 is the terminal's own); a final bill marks the table printed.
        /// </summary>
        public List<Result> Print(SyrotecSessionDTO amaSession, TableHeaderDTO table, List<TableDataDTO> rows, int printer, bool final, Command command)
        {
            // Only a null rows argument loads the whole table. An empty list that is passed in is
            // kept as it is and leads to the empty-table failure below.
            rows = rows ?? TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id);
            if (rows.Count == 0)
            {
                return new List<Result> { CheckRights.GetResult(command, CodeDefinition.BILL_PRINT_EMPTY_TABLE, Severity.FAIL, Code.INVALID_TABLE, null, table.TableNumber) };
            }
            // A null Balance counts as 0, so balances 250, null and 100 give a total of 350.
            long total = 0;
            foreach (TableDataDTO td in rows)
            {
                total += td.Balance ?? 0;
                logger.Info("bill table " + table.TableNumber + " printer " + printer + ": " + td.Count + " x " + td.Articlename + " " + MathImpl.Convert(td.Balance));
            }
            logger.Info("bill table " + table.TableNumber + " printer " + printer + ": total " + MathImpl.Convert(total) + (final ? "" : " (interim)"));
            // The &NAME& tokens are passed through to the printer as markup. The heading depends
            // on final, each row becomes one line, and balances and the total are formatted with
            // two decimals after MathImpl.Convert.
            PrintText(printer, "&INIT&&FONT2&&DOUBLE&" + (final ? "RECHNUNG" : "ZWISCHENRECHNUNG") + "&NEWLINE&&FONT1&Tisch: " + table.TableNumber + "&NEWLINE&"
                + string.Concat(rows.Select(td => td.Count + " x " + td.Articlename + "  " + MathImpl.Convert(td.Balance).ToString("0.00") + "&NEWLINE&"))
                + "&FONT2&Summe: " + MathImpl.Convert(total).ToString("0.00") + "&NEWLINE&&FULLCUT&");
            // Interim bills leave the table untouched, so they can be printed again and again. The
            // save runs after the slip has been queued, so a failing save does not stop the print.
            if (final)
            {
                table.Printed = "Y";
                table.PrintTime = System.DateTime.Now;
                TableHeaderDAO.GetInstance().CreateUpdate(table);
            }
            // The success result carries the table number and the converted total as parameters.
            return new List<Result> { CheckRights.GetResult(command, CodeDefinition.BILL_PRINT_OK, Severity.INFO, Code.SUCCESS, null, table.TableNumber, MathImpl.Convert(total)) };
        }

        /// <summary>
        /// Sends the text to the printer with that number as a slip (0: the first printer that answers).
        /// </summary>
        internal static void PrintText(int printer, string text)
        {
            // The printer number goes in the message Id and the text in Params. Pushdatetime is
            // the current time in Unix milliseconds.
            ServerProvider.ServerPushTaskThread.GetInstance().PrintBon(new PushMessageDTO
            {
                Id = printer, Action = "PRINT", Subject = "BON", Object = "1", GlobalAcf = 2, Params = "text=" + text,
                Pushdatetime = System.DateTimeOffset.Now.ToUnixTimeMilliseconds(),
                OrganizationId = orga.GetOrgNumberNegative()
            });
        }
    }
}
