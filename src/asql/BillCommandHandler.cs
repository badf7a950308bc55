using quaridex.AmadeusCode;
using quaridex.SyrotecModels;
using quaridex.quaridex;
using quaridex.asql.MessageHandling;
using quaridex.asql.MessageHandling.Bill;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.model;
using quaridex.HelperClasses;
using quaridex.HelperObjects;
using Greenfield.OPI;
using NLog;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace quaridex.asql
{
    /// <summary>
    /// Single shared instance reached through GetInstance; the constructor is private, so no other
    /// copies can be made.
    /// </summary>
    sealed class BillCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly BillCommandHandler _instance = new BillCommandHandler();

        private BillCommandHandler() { }

        public static BillCommandHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Always returns exactly one result. Checks run in a fixed order: device id, then session,
        /// then action. The first check that fails ends the call with its result.
        /// </summary>
        public List<Result> HandleCommand(Command command)
        {
            DebugUtil.Debug_Command("BillCommandHandler()", command);

            List<Result> results = new List<Result>();

            // Runs before the session lookup, so a command without a usable device id never
            // reaches the session manager.
            Result result = CheckRights.IsEmptyNullEmptyString(command, CodeDefinition.TERMINAL_NOT_STARTED, command.deviceId);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            SyrotecSessionDTO amaSession = SyrotecSessionManager.GetInstance().GetSyrotecsession(command);

            // Only a command that passes the session check is dispatched by action.
            result = CheckRights.IsInvalidSession(command, amaSession, true);
            if (result != null)
            {
                results.Add(result);
                return results;
            }

            // PRINT is the only action handled. Any other action gets a FAIL result with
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

        /// <summary>
        /// Always answers with one FAIL result coded as invalid bill-print input, whatever the
        /// command holds.
        /// </summary>
        private List<Result> PrintBills(Command command, SyrotecSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();

            Result result = CheckRights.GetResult(command
                                                  , CodeDefinition.BILL_PRINT_INVALID_INPUT
                                                  , Severity.FAIL
                                                  , Code.UNKNOWN_OPTION);

            results.Add(result);


            return results;
        }
    }
}
