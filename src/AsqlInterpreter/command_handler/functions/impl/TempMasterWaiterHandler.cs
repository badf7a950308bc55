/*
 * Changes who works on the session. A master waiter can switch master mode on or off for himself,
 * or another waiter can be put on the session. Master mode only sets or clears MasterwaiterId and
 * its override flag. A waiter change first finalizes the current table, then swaps WaiterId,
 * refreshes the parameters that depend on the waiter and saves the session.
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
    /// Functions 915/916 (a master waiter works on another waiter's terminal) and 923 (change the waiter).
    /// </summary>
    public class TempMasterWaiterHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly TempMasterWaiterHandler _instance = new TempMasterWaiterHandler();

        private TempMasterWaiterHandler()
        {
        }

        public static TempMasterWaiterHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 915 makes the session's waiter (a master waiter) the session's master waiter, 916 ends
        /// that; 923 puts the waiter numbered p1 on the session in place of the current one.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            WaiterDTO me = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault());
            if (funcStr.Equals(Function.MASTERWAITERLOGIN.Number) || funcStr.Equals(Function.MASTERWAITERLOGUT.Number))
            {
                bool login = funcStr.Equals(Function.MASTERWAITERLOGIN.Number);
                // The comparison rejects a login while a master waiter is already set and a logout
                // while none is, so a second 915 in a row fails. Only a waiter marked Master gets
                // past this check.
                if (me == null || !"Y".Equals(me.Master) || login == (amaSession.MasterwaiterId != null))
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNCTION_NO_PERMISSION, Code.NOT_ALLOWED, funcStr);
                }
                amaSession.MasterwaiterId = login ? me.Id : (int?)null;
                amaSession.IsMasterwaiterOverride = login ? "Y" : "N";
                AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
                return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr);
            }
            // The waiter is read together with his operations profile and role, and the record is
            // then handed to RefreshWaiterParameters.
            WaiterDTO other = FunctionReply.IntParam(command, "p1") is int nbr ? WaiterDAO.GetInstance().ReadByNumber(nbr, "Operationsprofile", "Waiterrole") : null;
            // Id 0 counts as unknown, and so does an inactive waiter.
            if (other == null || other.Id == 0 || !"Y".Equals(other.IsActive))
            {
                return FunctionReply.Fail(command, CodeDefinition.TERMINAL_INIT_UNKNOWN_WAITER, Code.INVALID_WAITER, funcStr);
            }
            // Runs while the session still names the outgoing waiter and his table, before
            // WaiterId and TableheaderId are replaced.
            FunctionReply.FinalizeTable(amaSession);
            amaSession.WaiterId = other.Id;
            amaSession.TableheaderId = null;
            AmadeusSessionManager.GetInstance().RefreshWaiterParameters(amaSession, other);
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            return FunctionReply.One(command, CodeDefinition.TERMINAL_INIT_LOGIN, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { other.Name });
        }
    }
}
