using quaridex.asql;
using quaridex.DAL.dtos.impl;
using quaridex.Result;
using quaridex.Service;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class WaiterTeamHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly WaiterTeamHandler _instance = new WaiterTeamHandler();

        private WaiterTeamHandler()
        {
        }

        /// <summary>
        /// Returns the single shared handler instance; there is no other constructor.
        /// </summary>
        public static WaiterTeamHandler GetInstance()
        {
            return _instance;
        }
    }
}
