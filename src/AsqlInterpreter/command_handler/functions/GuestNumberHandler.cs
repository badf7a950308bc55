using quaridex.asql;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class GuestNumberHandler:IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly GuestNumberHandler _instance = new GuestNumberHandler();

        private GuestNumberHandler()
        {
        }

        /// <summary>
        /// Returns the single shared instance of this terminal-function handler.
        /// </summary>
        public static GuestNumberHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// These three setters return null for every command, so callers must accept a null array.
        /// </summary>
        public quaridex.asql.Result[] SetNumberOfAdults(Command command, string functNbr)
        {
            return null;    
        }

        public quaridex.asql.Result[] SetNumberOfKids(Command command, string functNbr)
        {
            return null;
        }

        public quaridex.asql.Result[] SetNumberOfInfants(Command command, string functNbr)
        {
            return null;
        }
    }
}
