using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class ArticleTransferHandler : IFunctionHandler
    {
        /// <summary>
        /// Declared before the instance so the logger exists before the constructor runs; NLog
        /// names it after this class.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly ArticleTransferHandler _instance = new ArticleTransferHandler();

        /// <summary>
        /// Private so no second handler can be created; callers share the static instance.
        /// </summary>
        private ArticleTransferHandler()
        {
        }

        public static ArticleTransferHandler GetInstance()
        {
            return _instance;
        }
    }
}
