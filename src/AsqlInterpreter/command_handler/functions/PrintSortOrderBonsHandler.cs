using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class PrintSortOrderBonsHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly PrintSortOrderBonsHandler _instance = new PrintSortOrderBonsHandler();

        private PrintSortOrderBonsHandler()
        {
        }

        /// <summary>
        /// Returns the single shared handler instance; the private constructor prevents others.
        /// </summary>
        public static PrintSortOrderBonsHandler GetInstance()
        {
            return _instance;
        }
    }
}
