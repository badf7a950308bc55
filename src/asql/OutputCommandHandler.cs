using System.Collections.Concurrent;
using System.Collections.Generic;
using NLog;
using quaridex.AmadeusCode;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// SET OUTPUT MODE TEXT|XML stores the output mode a device wants; GET OUTPUT tells it (xml
    /// until a device sets another). Modes are kept per device id for the life of the process.
    /// </summary>
    internal sealed class OutputCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly OutputCommandHandler _instance = new OutputCommandHandler();
        private readonly ConcurrentDictionary<string, string> modes = new ConcurrentDictionary<string, string>();
        private OutputCommandHandler() { }
        public static OutputCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("OutputCommandHandler()", command);
            string device = command.deviceId ?? "";
            if (command.action == Actions.SET && command.parameters != null && command.parameters.ContainsKey("mode"))
                modes[device] = (string)command.parameters["mode"];
            else if (command.action != Actions.GET)
                return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN_COMMAND, Severity.FAIL, Code.UNKNOWN_OPTION, null, null) };
            string mode = modes.TryGetValue(device, out string m) ? m : "xml";
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { mode });
            result.amadeusMessage = mode;
            return new List<Result> { result };
        }
    }
}
