/*
 * Handles terminal lifecycle commands. HandleCommand looks up the session by the numeric deviceId,
 * leaving it null when no deviceId is given, and passes it with the command to the action's
 * handler. Initializing resolves the terminal record, rebinds or creates its session, applies the
 * terminal's login and default-waiter settings, and saves the session. Opening requires an
 * existing session and, when an id is given, PIN login mode, before it marks the session open and
 * saves it. GetNumber maps a serial number to a terminal number, with 0 for any failure.
 */
using System;
using System.Collections.Generic;
using NLog;


using quaridex.AmadeusCode;
using quaridex.DAL.manager;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.AsqlInterpreter.command_handler.functions;
using quaridex.HelperClasses;
using quaridex.enums;


namespace quaridex.asql
{
    public sealed partial class TerminalCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly TerminalCommandHandler _instance = new TerminalCommandHandler();
        private TerminalCommandHandler() { }
        public static TerminalCommandHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Any exception, including one from a null terminal record, yields 0, so callers get 0
        /// instead of an error.
        /// </summary>
        public int GetNumber(string sno)
        {
            try
            {
                TerminalDTO terminal = TerminalDAO.GetInstance().ReadBySno(sno);
                return terminal.Number;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public List<Result> HandleCommand(Command command)
        {
            AmadeusSessionDTO amaSession = null;

            if (command.deviceId != null)
            {
                // Int32.Parse throws on a non-numeric deviceId, so the deviceId must be the
                // terminal's number; for example "4" reads the session of terminal 4.
                int terminalno = Int32.Parse(command.deviceId);
                amaSession = AmadeusSessionDAO.GetInstance().ReadByTerminalNumber(terminalno);
            }
            switch (command.action)
            {
                case Actions.INITIALIZE:
                    return InitializeTerminal(command, amaSession);
                case Actions.OPEN:
                    return OpenTerminal(command, amaSession);
                case Actions.USE:
                    return UseTerminal(command, amaSession);
                case Actions.CLOSE:
                    return CloseTerminal(command, amaSession);
                case Actions.SHUTDOWN:
                    return ShutdownTerminal(command, amaSession);
                // An action without a case is answered with one UNKNOWN_OPTION failure.
                default:
                    {
                        List<Result> results = new List<Result>();
                        Result result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, Severity.FAIL, Code.UNKNOWN_OPTION);
                        results.Add(result);
                        return results;
                    }
            }
        }

        private List<Result> OpenTerminal(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            // The terminal must have a session (open or closed) before its login mode is looked at.
            Result result = CheckRights.IsNull(command, amaSession, CodeDefinition.TERMINAL_NOT_STARTED);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            // The PIN check applies only when an id is supplied, so an empty id opens the session
            // whatever the login mode. A mode other than "PIN" fails and echoes the id in the
            // result.
            if (!string.IsNullOrEmpty(command.id))
            {
                TerminalDTO terminal = TerminalDAO.GetInstance().ReadById(amaSession.TerminalId);
                if (!"PIN".Equals(terminal.TerminalloginMode))
                {
                    result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_OPEN_INVALID_CONFIG, Severity.FAIL, Code.INVALID_SESSION, null, command.id);
                    results.Add(result);
                    return results;
                }
            }
            // When the checks pass, the terminal's session is opened.
            amaSession.IsOpen = "Y";
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            results.Add(CheckRights.GetResult(command, CodeDefinition.TERMINAL_OPEN_OPEN, Severity.INFO, Code.SUCCESS, null, command.deviceId));
            return results;
        }

        private List<Result> InitializeTerminal(Command cmd, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            TerminalDTO terminalDTO = GetTerminal(cmd);
            // A terminal that cannot be resolved fails with CodeDefinition.UNKNOWN before any
            // session is touched.
            Result result = CheckRights.IsNull(cmd, terminalDTO, CodeDefinition.UNKNOWN);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            // An existing session is rebound to the resolved terminal, and if it still has a
            // waiter, a WAITER INITIALIZE command for the same device is handled first. Without a
            // session, a new one is created for the terminal.
            if (amaSession != null)
            {
                amaSession.TerminalId = terminalDTO.Id;

                if (amaSession.WaiterId.HasValue)
                {
                    WaiterCommandHandler.GetInstance().HandleCommand(new Command(Actions.INITIALIZE, Subjects.WAITER, "", null, cmd.deviceId, null, null));
                }
            }
            else
            {
                amaSession = AmadeusSessionManager.GetInstance().CreateNewSession(terminalDTO);
            }

            // AUTO login mode opens the session right away, while other modes leave IsOpen as it
            // was.
            if ("AUTO".Equals(terminalDTO.TerminalloginMode))
            {
                amaSession.IsOpen = "Y";
            }

            // Unless the waiter login mode is FIX, a terminal default waiter other than 0 is put
            // on the session. A WaiterId of 0 leaves the session's waiter unchanged.
            if (!"FIX".Equals(terminalDTO.WaiterloginMode))
            {
                if (0 != terminalDTO.WaiterId)
                {
                    amaSession.WaiterId = terminalDTO.WaiterId;
                }
            }
            // A rebound session and a new session are both saved here, after all changes are made.
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);

            result = CheckRights.GetResult(cmd, CodeDefinition.TERMINAL_STARTED, Severity.INFO, Code.SUCCESS, null, cmd.deviceId);
            results.Add(result);
            return results;
        }

        /// <summary>
        /// Returns null for an unparsable number or an unknown terminal; when deviceId and id are
        /// both given, id is taken as the terminal's serial number.
        /// </summary>
        private TerminalDTO GetTerminal(Command cmd)
        {

            string sterm = null;
            bool terminalWithSno = false;

            // Example: deviceId "3" with an empty id parses "3" and reads terminal 3. deviceId "3"
            // with an id takes the id as a serial number. No deviceId parses the id itself as the
            // number.
            if (!String.IsNullOrEmpty(cmd.deviceId))
            {
                if (!string.IsNullOrEmpty(cmd.id))
                {
                    sterm = cmd.id;
                    terminalWithSno = true;
                }
                else
                {
                    sterm = cmd.deviceId;
                }
            }
            else
            {
                sterm = cmd.id;
            }

            // With no serial, any parse failure, including a null or non-numeric string, is caught
            // and returns null.
            if (!terminalWithSno)
            {
                try
                {
                    int number = int.Parse(sterm);
                    return TerminalDAO.GetInstance().ReadByNumber(number, new string[] { "Operationsprofile" });
                }
                catch (Exception)
                {
                    return null;
                }

            }
            // A serial that GetNumber cannot resolve becomes 0, so the terminal with number 0 is
            // read.
            return TerminalDAO.GetInstance().ReadByNumber(GetNumber(sterm), new string[] { "Operationsprofile" });
        }


    }
}
