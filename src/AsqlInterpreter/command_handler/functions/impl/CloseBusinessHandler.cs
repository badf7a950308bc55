using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class CloseBusinessHandler : IFunctionHandler
    {
        /// <summary>
        /// Must stay above the instance field so the logger is assigned before the constructor
        /// runs.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly CloseBusinessHandler _instance = new CloseBusinessHandler();

        private CloseBusinessHandler()
        {
        }

        /// <summary>
        /// Every call returns one shared object, never null after type initialization.
        /// </summary>
        public static CloseBusinessHandler GetInstance()
        {
            return _instance;
        }
    }
}
