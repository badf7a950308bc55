/*
 * Singleton handler for drink-dispenser commands. handleCommand logs the command through DebugUtil
 * and returns one INFO/SUCCESS result with a fixed code and message, whatever the subject and
 * action are.
 */
using quaridex.AmadeusCode;
using NLog;
using System.Collections.Generic;

namespace quaridex.asql
{
    sealed class DrinkdispenserCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly DrinkdispenserCommandHandler _instance = new DrinkdispenserCommandHandler();

        private DrinkdispenserCommandHandler() { }


        public static DrinkdispenserCommandHandler getInstance()
        {
            return _instance;
        }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("DrinkdispenserCommandHandler()", command);

            List<Result> results = new List<Result>();

            // The result id is always "1", and only the command's subject and action are copied
            // into the result.
            Result result = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
            result.amadeusCode = "20000000";
            result.amadeusMessage = "DrinkdispenserCommandHandler - handleCommand() not implemented.";
            results.Add(result);
            return results;
        }


    }
}
