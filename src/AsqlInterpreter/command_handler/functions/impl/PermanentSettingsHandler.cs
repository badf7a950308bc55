/*
 * Changes three settings of the terminal's session: monitoring switches a flag, profile change
 * puts in an operations profile and its parameters, and any other function number sets the price
 * level. Each change ends up in the session's TerminalParameters CSV and is saved through the
 * session DAO. The profile path overwrites that CSV as a whole, while monitoring and price level
 * go through SetTerminalParameter, which replaces a single entry. Without p1, the profile and
 * price level paths answer with a list of choices. The command text of each choice is the function
 * number followed by the choice's number, so picking one sends the function again with p1 filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    /// <summary>
    /// Functions 904 (profile), 905 (price level) and 909 (monitoring) of the terminal's session.
    /// </summary>
    public class PermanentSettingsHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The only instance, since the constructor is private; GetInstance hands it out to the
        /// callers.
        /// </summary>
        private static readonly PermanentSettingsHandler _instance = new PermanentSettingsHandler();

        private PermanentSettingsHandler()
        {
        }

        public static PermanentSettingsHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 904 gives the session the operations profile numbered p1 (its parameters replace the
        /// terminal's), 905 the price level numbered p1; without p1 both list the choices. 909
        /// switches monitoring on or off.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // Parsed once up front; it is null both when p1 is missing and when p1 is not a whole
            // number, so the branches below check the raw Param to tell listing apart from bad
            // input.
            int? nbr = FunctionReply.IntParam(command, "p1");
            if (funcStr.Equals(Function.MONITORINGACTIVATE.Number))
            {
                string name = ParameterDefinition.OperationsProfileMonitoringSettings.OP_MONITORING_ACTIVE.ToString();
                // Switches the flag: any value other than "Y", a missing parameter included,
                // becomes "Y", so the first 909 on a fresh session turns monitoring on and the
                // second turns it off.
                string active = "Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, name)) ? "N" : "Y";
                SetTerminalParameter(amaSession, name, active);
                return FunctionReply.One(command, CodeDefinition.FUNCTION_MONITORING_CHANGED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { active });
            }
            if (funcStr.Equals(Function.CHANGEPROFILE.Number))
            {
                if (FunctionReply.Param(command, "p1") == null)
                {
                    // The list leaves out the row with Id 0 and inactive profiles; each entry's
                    // command is funcStr plus the profile number, e.g. "904 3".
                    return FunctionReply.Functions(command, funcStr, OperationsProfileDAO.GetInstance().ReadAll().Where(p => p.Id != 0 && "Y".Equals(p.IsActive)).Select(p => new Function(funcStr + " " + p.Number, p.Name)).ToList());
                }
                // A p1 that is given but is not an integer leaves nbr null, so it fails the same
                // way as an unknown profile number.
                OperationsProfileDTO profile = nbr == null ? null : OperationsProfileDAO.GetInstance().ReadByNumber(nbr.Value);
                if (profile == null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNCTION_PROFILE_UNKNOWN, Code.INVALID_INPUT, funcStr);
                }
                amaSession.OverrideProfile = profile.Id;
                // The CSV goes through FromCsv and ToCsv and is then assigned as a whole, so any
                // monitoring or price level entry set earlier by SetTerminalParameter is replaced
                // too.
                amaSession.TerminalParameters = FormatHelper.ToCsv(FormatHelper.FromCsv(profile.Csvparameters));
                AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
                return FunctionReply.One(command, CodeDefinition.FUNCTION_PROFILE_CHANGED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { profile.Name });
            }
            // Reached by every function number other than 909 and 904, which are all handled as a
            // price level change.
            if (FunctionReply.Param(command, "p1") == null)
            {
                return FunctionReply.Functions(command, funcStr, PriceLevelDAO.GetInstance().ReadAllActive(true).Select(p => new Function(funcStr + " " + p.Number, p.Name)).ToList());
            }
            PriceLevelDTO level = nbr == null ? null : PriceLevelDAO.GetInstance().ReadByNumber(nbr.Value);
            if (level == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_INPUT, funcStr);
            }
            // The value stored is the level's Number, not its Id.
            SetTerminalParameter(amaSession, ParameterDefinition.CommonStuff.PRICELEVEL.ToString(), level.Number.ToString());
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { level.Name });
        }

        /// <summary>
        /// The session's terminal parameters get name = value in front, which the lookup finds first.
        /// </summary>
        private void SetTerminalParameter(AmadeusSessionDTO amaSession, string name, string value)
        {
            // Dropping every entry with the same name before inserting leaves exactly one entry
            // for it, so switching monitoring twice keeps a single OP_MONITORING_ACTIVE. The name
            // comparison is exact and case-sensitive.
            List<Parameter> parameters = FormatHelper.FromCsv(amaSession.TerminalParameters).Where(p => !p.Name.Equals(name)).ToList();
            parameters.Insert(0, new Parameter(name, value, OperationsProfileOverride.NONE));
            amaSession.TerminalParameters = FormatHelper.ToCsv(parameters);
            // Saves right away, so every call persists the session on its own.
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
        }
    }
}
