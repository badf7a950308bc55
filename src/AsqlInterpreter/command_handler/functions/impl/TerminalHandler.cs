/*
 * Shuts the terminal's session down: the open table is finalized first, then waiter, master waiter
 * and table are cleared and the session is marked closed, all in one save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    /// <summary>
    /// Function 999: closes the terminal's application.
    /// </summary>
    public class TerminalHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly TerminalHandler _instance = new TerminalHandler();

        private TerminalHandler()
        {
        }

        public static TerminalHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Finalizes the session's table, logs the waiter off and closes the session (IsOpen "N").
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // Has to come before TableheaderId is cleared, since FinalizeTable finds the table
            // through it; without it the table's bookings would stay unfinalized.
            FunctionReply.FinalizeTable(amaSession);
            amaSession.WaiterId = null;
            amaSession.MasterwaiterId = null;
            amaSession.TableheaderId = null;
            amaSession.IsOpen = "N";
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            return FunctionReply.One(command, CodeDefinition.FUNCTION_TERMINAL_SHUTDOWN, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
