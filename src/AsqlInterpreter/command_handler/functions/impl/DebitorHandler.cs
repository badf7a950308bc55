using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class DebitorHandler : IFunctionHandler
    {
        /// <summary>
        /// Ordered before the instance so the logger is available when the constructor runs.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly DebitorHandler _instance = new DebitorHandler();

        /// <summary>
        /// Private so the static instance stays the only handler object.
        /// </summary>
        private DebitorHandler()
        {
        }

        public static DebitorHandler GetInstance()
        {
            return _instance;
        }
    }
}
