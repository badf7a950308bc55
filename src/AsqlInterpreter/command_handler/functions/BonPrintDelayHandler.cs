using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using quaridex.Result;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class BonPrintDelayHandler : IFunctionHandler
    {
        /// <summary>
        /// Singleton terminal-function handler; this part of the class adds only the shared logger
        /// and instance.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly BonPrintDelayHandler _instance = new BonPrintDelayHandler();

        private BonPrintDelayHandler()
        {
        }

        /// <summary>
        /// Returns the single instance created when the type initializes.
        /// </summary>
        public static BonPrintDelayHandler GetInstance()
        {
            return _instance;
        }
    }
}
