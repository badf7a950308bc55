using System.Collections.Generic;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// The terminal's session life after INITIALIZE: use (may the device work), close and shutdown.
    /// </summary>
    public sealed partial class TerminalCommandHandler
    {
        /// <summary>
        /// The terminal is the command's device, or its id when sent without one (as ASQLProcess
        /// asks). One INFO result when it is known, active and started.
        /// </summary>
        private List<Result> UseTerminal(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            string sterm = string.IsNullOrEmpty(command.deviceId) ? command.id : command.deviceId;
            TerminalDTO terminal = int.TryParse(sterm, out int number) ? TerminalDAO.GetInstance().ReadByNumber(number) : null;
            Result result = CheckRights.IsNull(command, terminal, CodeDefinition.TERMINAL_UNKOWN);
            if (result == null && !"Y".Equals(terminal.IsActive))
            {
                result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_INACTIVE, Severity.FAIL, Code.INVALID_TERMINAL, null, sterm);
            }
            if (result == null)
            {
                amaSession = amaSession ?? AmadeusSessionDAO.GetInstance().ReadByTerminalNumber(number);
                if (amaSession == null || !"Y".Equals(amaSession.IsOpen))
                {
                    result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, Severity.FAIL, Code.INVALID_SESSION, null, sterm);
                }
            }
            results.Add(result ?? CheckRights.GetResult(command, CodeDefinition.TERMINAL_USED, Severity.INFO, Code.SUCCESS, null, sterm));
            return results;
        }

        /// <summary>
        /// Books what the session still holds, leaves the table and marks the session closed.
        /// </summary>
        private List<Result> CloseTerminal(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            Result result = CheckRights.IsInvalidSession(command, amaSession, false);
            if (result == null)
            {
                LeaveTable(amaSession);
                amaSession.IsOpen = "N";
                AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
                result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_OPEN_CLOSE, Severity.INFO, Code.SUCCESS, null, command.deviceId);
            }
            results.Add(result);
            return results;
        }

        /// <summary>
        /// The opposite of INITIALIZE: books what the session holds and removes the session. The
        /// terminal is the command's device, or its id when sent without one (SHUTDOWN TERMINAL t).
        /// </summary>
        private List<Result> ShutdownTerminal(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            amaSession = amaSession ?? (int.TryParse(command.id, out int number) ? AmadeusSessionDAO.GetInstance().ReadByTerminalNumber(number) : null);
            Result result = CheckRights.IsNull(command, amaSession, CodeDefinition.TERMINAL_NOT_STARTED);
            if (result == null)
            {
                LeaveTable(amaSession);
                AmadeusSessionDAO.GetInstance().Delete(amaSession);
                result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_SHUTDOWN, Severity.INFO, Code.SUCCESS, null, command.deviceId);
            }
            results.Add(result);
            return results;
        }

        /// <summary>
        /// As a waiter login does: an open table with a waiter is finalized before it is left.
        /// </summary>
        private void LeaveTable(AmadeusSessionDTO amaSession)
        {
            if (amaSession.TableheaderId != null && amaSession.WaiterId != null)
            {
                BookingManagerImpl.GetInstance().FinalizeBookingsAllTablesWaitersTerminals(amaSession, true, true);
            }
            amaSession.TableheaderId = null;
        }
    }
}
