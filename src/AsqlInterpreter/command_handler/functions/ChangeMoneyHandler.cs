using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class ChangeMoneyHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly ChangeMoneyHandler _instance = new ChangeMoneyHandler();

        private ChangeMoneyHandler()
        {
        }

        public static ChangeMoneyHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Returns null here for every input, so callers must handle a null result.
        /// </summary>
        public quaridex.asql.Result CheckifWaiterCanBook(Command command, SyrotecSessionDTO amaSession, bool dayend, string funcNbr, string tableNbr)
        {
            return null;
        }
    }
}
