using System.Collections.Generic;
using NLog;
using quaridex.AmadeusCode;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// HELP: answers with the documentation of every result code ("code: long text" per line) in
    /// the organisation's language, so a client can look up what a code it got means.
    /// </summary>
    internal sealed class HelpCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly HelpCommandHandler _instance = new HelpCommandHandler();
        private HelpCommandHandler() { }
        public static HelpCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("HelpCommandHandler()", command);
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, null);
            string doc = CodeDefinition.GetDocumentation(orga.Language);
            // With an id only the entry of that code is given, e.g. "HELP 80000002".
            if (!string.IsNullOrEmpty(command.id))
            {
                int at = doc.IndexOf("\n" + command.id + ": ") + 1;
                if (at == 0)
                    return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN, Severity.FAIL, Code.INVALID_INPUT, null, new object[] { command.id }) };
                int end = doc.IndexOf("\n\n", at);
                doc = end < 0 ? doc.Substring(at) : doc.Substring(at, end - at);
            }
            result.amadeusMessage = doc;
            result.parameters = new object[] { doc };
            return new List<Result> { result };
        }
    }
}
