using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class TemporarySettingsHandler: IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly TemporarySettingsHandler _instance = new TemporarySettingsHandler();

        private TemporarySettingsHandler()
        {
        }

        /// <summary>
        /// Returns the single shared handler instance; the private constructor prevents others.
        /// </summary>
        public static TemporarySettingsHandler GetInstance()
        {
            return _instance;
        }
    }
}
