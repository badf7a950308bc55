/*
 * Lets a waiter work again by setting ServiceEnd back to "N" on the time reporting entry read for
 * the waiter's person.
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
    /// Function 927: resets a waiter's service end.
    /// </summary>
    public class TimeReportHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly TimeReportHandler _instance = new TimeReportHandler();

        private TimeReportHandler()
        {
        }

        public static TimeReportHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The waiter numbered p1 (the session's waiter without p1) may work again: his last time
        /// record loses its service end.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // Without p1 the session's waiter is used. A p1 that is given but is not a number
            // yields no waiter, and the call fails instead of falling back to the session's
            // waiter.
            WaiterDTO waiter = FunctionReply.Param(command, "p1") == null ? WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault())
                : FunctionReply.IntParam(command, "p1") is int nbr ? WaiterDAO.GetInstance().ReadByNumber(nbr) : null;
            TimeReportingEntryDTO entry = waiter == null ? null : TimeReportingEntryDAO.GetInstance().ReadByPerson(waiter.PersonId);
            // Also fails when no entry exists or its ServiceEnd isn't "Y", so running 927 twice
            // for the same waiter fails the second time.
            if (entry == null || !"Y".Equals(entry.ServiceEnd))
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_WAITER, funcStr);
            }
            entry.ServiceEnd = "N";
            TimeReportingEntryDAO.GetInstance().CreateUpdate(entry);
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { waiter.Name });
        }
    }
}
