using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class BonCopyHandler : IFunctionHandler
    {
        /// <summary>
        /// Initialized ahead of the instance field, because static initializers run top to bottom.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly BonCopyHandler _instance = new BonCopyHandler();

        private BonCopyHandler()
        {
        }

        /// <summary>
        /// Always returns the same instance, created once when the type initializes.
        /// </summary>
        public static BonCopyHandler GetInstance()
        {
            return _instance;
        }
    }
}
