/*
 * Answers every command with a list holding one INFO/SUCCESS result that echoes the command's
 * subject and action. The result's code is the string "20000000", and its message says
 * handleCommand is not implemented. The handler is a singleton, and ASQLProcess.Interpret calls it
 * for the ACF subject.
 */
using System.Collections.Generic;
using NLog;

namespace quaridex.asql
{
    internal sealed class AcfCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly AcfCommandHandler _instance = new AcfCommandHandler();

        private AcfCommandHandler()
        {
        }

        public static AcfCommandHandler getInstance()
        {
            return _instance;
        }

        public List<Result> handleCommand(Command command)
        {
            // Logs the command before the fixed result is built.
            DebugUtil.Debug_Command("AcfCommandHandler()", command);

            var myResult = new List<Result>();

            var result = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            result.amadeusCode = 20000000.ToString();
            result.amadeusMessage = "AcfCommandHandler - handleCommand() not implemented.";

            myResult.Add(result);

            return myResult;
        }
    }
}
