using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class ArticleLockHandler : IFunctionHandler
    {
        /// <summary>
        /// Static fields initialize in textual order, so this logger is already set when the
        /// constructor below runs for the instance.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly ArticleLockHandler _instance = new ArticleLockHandler();

        /// <summary>
        /// Private, so the static instance is the only one ever created.
        /// </summary>
        private ArticleLockHandler()
        {
        }

        public static ArticleLockHandler GetInstance()
        {
            return _instance;
        }
    }
}
