using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class DailyJournalHandler : IFunctionHandler
    {
        /// <summary>
        /// Kept before the instance: static initializers run in declaration order, so the logger is
        /// already set.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly DailyJournalHandler _instance = new DailyJournalHandler();

        private DailyJournalHandler()
        {
        }

        /// <summary>
        /// All callers receive the single instance built during static initialization.
        /// </summary>
        public static DailyJournalHandler GetInstance()
        {
            return _instance;
        }
    }
}
