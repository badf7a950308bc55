/*
 * Answers every user command with one INFO result of code SUCCESS. The result carries the
 * command's subject and action plus a fixed code and message, and no data is read or changed. The
 * singleton instance is reached through getInstance.
 */
using System.Collections.Generic;
using NLog;

using quaridex.AmadeusCode;


namespace quaridex.asql
{
    sealed class UserCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly UserCommandHandler _instance = new UserCommandHandler();
        UserCommandHandler() { }
        public static UserCommandHandler getInstance()
        {
            return _instance;
        }

        public List<Result> handleCommand(Command command)
        {

            DebugUtil.Debug_Command("UserCommandHandler()", command);

            List<Result> results = new List<Result>();
            // The result's own identifier is always "1", whatever command arrives.
            Result result = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            result.amadeusCode = "20000000";
            result.amadeusMessage = "UserCommandHandler - handleCommand() not implemented.";
            results.Add(result);

            return results;
        }
    }
}
