using System.Collections.Generic;
using System.Linq;
using NLog;
using quaridex.AmadeusCode;
using quaridex.enums;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// FUNCTION n [p1..p9]: runs waiter function n (see enums/Function) through its function
    /// handler once the waiter may use it; without a number it lists the functions the waiter may
    /// use.
    /// </summary>
    internal sealed class FunctionCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly FunctionCommandHandler _instance = new FunctionCommandHandler();
        private FunctionCommandHandler() { }
        public static FunctionCommandHandler getInstance() { return _instance; }

        public List<Result> HandleCommand(Command command)
        {
            DebugUtil.Debug_Command("FunctionCommandHandler()", command);
            if (command.parameters == null) command.parameters = new Dictionary<string, object>();
            Result result = CheckRights.IsEmptyNullEmptyString(command, CodeDefinition.TERMINAL_NOT_STARTED, command.deviceId);
            if (result != null) return new List<Result> { result };
            SyrotecSessionDTO session = SyrotecSessionManager.GetInstance().GetSyrotecsession(command, "Tableheader", "Terminal", "WaiterNavigation", "Waiter");
            if (session == null || session.WaiterId == null || "N".Equals(session.IsOpen))
                return Fail(command, CodeDefinition.FUNCTION_INVALID_SESSION, Code.INVALID_SESSION);
            List<Result> results;
            if (string.IsNullOrWhiteSpace(command.id))
            {
                List<Function> permitted = Function.ShowAbleFunctions.Where(f => CheckRights.IsFunctionPermitted(command, session, f) == null).ToList();
                // The reply's function section is the JSON section at index 2.
                result = CheckRights.GetResult(command, CodeDefinition.FUNCTIONS_LISTED, Severity.INFO, Code.SUCCESS, null,
                    new object[] { permitted, null, JsonSectionCreate.FunctionList(permitted) });
                result.amadeusMessage = string.Join("\n", permitted.Select(f => f.Number));
                return new List<Result> { result };
            }
            Function func = Function.GetByFuncStr(command.id.Trim());
            if (func == null)
                return Fail(command, CodeDefinition.FUNCTION_NUMBER_UNKNOWN, Code.INVALID_INPUT);
            result = CheckRights.IsFunctionPermitted(command, session, func);
            if (result != null) return new List<Result> { result };
            // 212 reopens a bill with a number or an archived one: OpenDocument checks the session's table itself.
            if (func.OpenTable == 1 && func != Function.BILLDELETE && (session.TableheaderId == null || session.Tableheader == null || session.Tableheader.Document != 0))
                return Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE);
            if (func.Handler == null)
                return Fail(command, CodeDefinition.FUNCTION_NUMBER_UNKNOWN, Code.NOTPOSSIBLE);
            results = func.Handler.HandleFunction(session, command, func.Number) ?? new List<Result>();
            // The reply reads the parameters of the last result, so none stays null.
            results.ForEach(r => r.parameters = r.parameters ?? new object[0]);
            return results;
        }

        private static List<Result> Fail(Command command, CodeDefinition code, Code c)
        {
            return new List<Result> { CheckRights.GetResult(command, code, Severity.FAIL, c, null, new object[] { command.id }) };
        }
    }
}
