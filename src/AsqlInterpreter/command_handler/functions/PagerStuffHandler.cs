using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class PagerStuffHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly PagerStuffHandler _instance = new PagerStuffHandler();

        private PagerStuffHandler()
        {
        }

        /// <summary>
        /// Returns the single shared handler instance; the constructor is private.
        /// </summary>
        public static PagerStuffHandler GetInstance()
        {
            return _instance;
        }
    }
}
