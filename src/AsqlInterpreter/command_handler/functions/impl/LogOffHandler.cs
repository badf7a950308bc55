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
    /// Functions 2 (pause) and 9 (end of service): the waiter leaves the terminal.
    /// </summary>
    public class LogOffHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly LogOffHandler _instance = new LogOffHandler();

        private LogOffHandler()
        {
        }

        public static LogOffHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Finalizes the session's table and the waiter's split tables, then takes waiter, master
        /// waiter and table off the session; 9 also ends the waiter's time recording as service
        /// end.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            WaiterDTO waiter = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault());
            FunctionReply.FinalizeTable(amaSession);
            BookingManagerImpl.GetInstance().FinalizeBookingsAllTablesWaitersTerminals(amaSession, true, true);
            if (funcStr.Equals(Function.ENDOFSERVICE.Number) && waiter != null && TimeReportingManager.GetInstance().IsLoggedIn(waiter.PersonId))
            {
                TimeReportingManager.GetInstance().StopRecording(waiter.PersonId, true);
            }
            amaSession.WaiterId = null;
            amaSession.MasterwaiterId = null;
            amaSession.TableheaderId = null;
            amaSession.Tableheader = null;
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            return FunctionReply.One(command, CodeDefinition.TERMINAL_INIT_LOGOUT, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { waiter?.Name });
        }
    }
}
