/*
 * Singleton handler for business-closing commands. handleCommand logs the command through
 * DebugUtil and answers any subject and action with one INFO/SUCCESS result that carries a fixed
 * code and message. It reads nothing from the command except its subject and action.
 */
using quaridex.AmadeusCode;
using NLog;
using System.Collections.Generic;

namespace quaridex.asql
{
    sealed class BusinessClosingCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly BusinessClosingCommandHandler _instance = new BusinessClosingCommandHandler();

        private BusinessClosingCommandHandler() { }


        public static BusinessClosingCommandHandler getInstance()
        {
            return _instance;
        }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("BusinessClosingCommandHandler()", command);

            List<Result> results = new List<Result>();

            // The result id is always "1", and the subject and action are copied from the command.
            Result result = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            result.amadeusCode = "20000000";
            result.amadeusMessage = "BusinessClosingCommandHandler - handleCommand() not implemented.";
            results.Add(result);
            return results;
        }


    }
}
