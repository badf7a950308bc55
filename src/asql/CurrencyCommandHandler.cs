using quaridex.AmadeusCode;
using NLog;
using System.Collections.Generic;

namespace quaridex.asql
{
    /// <summary>
    /// Single shared instance; the private constructor allows no other copies.
    /// </summary>
    sealed class CurrencyCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly CurrencyCommandHandler _instance = new CurrencyCommandHandler();

        private CurrencyCommandHandler() { }


        public static CurrencyCommandHandler getInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Always returns one INFO/SUCCESS result whose message says the handler is not
        /// implemented. Only subject and action are taken from the command.
        /// </summary>
        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("CurrencyCommandHandler()", command);

            List<Result> results = new List<Result>();

            Result result = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            result.amadeusCode = "20000000";
            result.amadeusMessage = "CurrencyCommandHandler - handleCommand() not implemented.";
            results.Add(result);
            return results;
        }
    }
}
