/*
 * Answers every command with a single INFO/SUCCESS result that echoes the command's subject and
 * action with a fixed code and message. One shared instance is reached through getInstance.
 */
using System.Collections.Generic;
using quaridex.HelperClasses;

namespace quaridex.asql
{
	internal sealed class WebCommandHandler
	{
		private WebCommandHandler()
		{
		}

		public static WebCommandHandler getInstance()
		{
			return _instance;
		}

		public List<Result> handleCommand(Command command)
		{
			DebugUtil.Debug_Command("WebCommandHandler()", command);
			List<Result> results = new List<Result>();
			// The result id "1" is the same on every call.
			Result result = new Result("1", Severity.INFO, Code.SUCCESS, command.subject, command.action);
			result.amadeusCode = "20000000";
			result.amadeusMessage = "WebCommandHandler - handleCommand() not implemented.";
			results.Add(result);

			return results;
		}

		private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
		private static readonly WebCommandHandler _instance = new WebCommandHandler();
	}
}
