/*
 * Handles the commands that ASQLProcess.Interpret sends here when a command's subject matches no
 * subject handler. Each of the seven public methods returns one Result with id "1", INFO severity
 * and SUCCESS code, echoing the command's subject and action. Each one sets amadeusCode to
 * "20000000" and a message naming that method. The handler is a singleton reached through
 * getInstance.
 */
using NLog;

namespace quaridex.asql
{
    internal sealed class ActionsActionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly ActionsActionHandler _instance = new ActionsActionHandler();

        private ActionsActionHandler()
        {
        }

        public static ActionsActionHandler getInstance()
        {
            return _instance;
        }

        /// <summary>
        /// This is the only method here that logs the command through DebugUtil before building its
        /// result.
        /// </summary>
        public Result handleActionCiao(Command command)
        {
            DebugUtil.Debug_Command("ActionsActionHandler()", command);

            var myResult = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);

            myResult.amadeusCode = 20000000.ToString();
            myResult.amadeusMessage = "ActionsActionHandler - handleActionCiao() not implemented.";

            return myResult;
        }

        /// <summary>
        /// Like the other methods below, it ignores the command's parameters, deviceId and data.
        /// Only subject and action are copied into the result.
        /// </summary>
        public Result handleActionJoke(Command command)
        {
            var myResult = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            myResult.amadeusCode = 20000000.ToString();
            myResult.amadeusMessage = "ActionsActionHandler - handleActionJoke() not implemented.";

            return myResult;
        }

        public Result handleActionPing(Command command)
        {
            var myResult = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            myResult.amadeusCode = 20000000.ToString();
            myResult.amadeusMessage = "ActionsActionHandler - handleActionPing() not implemented.";

            return myResult;
        }

        /// <summary>
        /// The fixed message is returned in place of any version information, so callers get the
        /// same INFO/SUCCESS shape as for every other action here.
        /// </summary>
        public Result handleActionVersion(Command command)
        {
            var myResult = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            myResult.amadeusCode = 20000000.ToString();
            myResult.amadeusMessage = "ActionsActionHandler - handleActionVersion() not implemented.";

            return myResult;
        }

        /// <summary>
        /// No data from the command is imported; the caller just receives one success result, which
        /// Interpret adds to its list.
        /// </summary>
        public Result handleActionImport(Command command)
        {
            var myResult = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            myResult.amadeusCode = 20000000.ToString();
            myResult.amadeusMessage = "ActionsActionHandler - handleActionImport() not implemented.";

            return myResult;
        }

        /// <summary>
        /// The command's parameters are not read, so calling this changes no state.
        /// </summary>
        public Result handleActionSet(Command command)
        {
            var myResult = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            myResult.amadeusCode = 20000000.ToString();
            myResult.amadeusMessage = "ActionsActionHandler - handleActionSet() not implemented.";

            return myResult;
        }

        /// <summary>
        /// Returns the same fixed INFO/SUCCESS shape as its siblings, differing only in the method
        /// named in amadeusMessage.
        /// </summary>
        public Result handleActionStatus(Command command)
        {
            var myResult = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            myResult.amadeusCode = 20000000.ToString();
            myResult.amadeusMessage = "ActionsActionHandler - handleActionStatus() not implemented.";

            return myResult;
        }
    }
}
