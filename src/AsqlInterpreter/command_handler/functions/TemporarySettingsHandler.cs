/*
 * Lets the session switch temporarily to another site. The show function lists CHANGESITE as the
 * only setting. CHANGESITE without p1 lists the active sites as selectable entries; with p1 it
 * stores the chosen site's id on the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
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

        public static TemporarySettingsHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 70 lists the temporary settings; 71 without p1 lists the active sites, with p1 it makes
        /// the site numbered p1 the session's site until the bookings are finalized.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            if (funcStr.Equals(Function.TEMPSWITCHSHOW.Number))
            {
                return FunctionReply.Functions(command, funcStr, new List<Function> { Function.CHANGESITE });
            }
            if (FunctionReply.Param(command, "p1") == null)
            {
                // Each entry number is funcStr, a space and the site number, so "71" and site 4
                // give "71 4". Sites whose IsActive is not "Y" are left out.
                List<Function> sites = SiteDAO.GetInstance().ReadAll().Where(s => "Y".Equals(s.IsActive)).Select(s => new Function(funcStr + " " + s.Number, s.Name, null)).ToList();
                return FunctionReply.Functions(command, funcStr, sites);
            }
            // A p1 that yields no number, or names no site, fails.
            SiteDTO site = FunctionReply.IntParam(command, "p1") is int nbr ? SiteDAO.GetInstance().ReadByNumber(nbr) : null;
            if (site == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_INPUT, funcStr);
            }
            // Only the override id changes. The session is saved through its DAO, so the choice
            // outlasts this command.
            amaSession.SiteOverrideId = site.Id;
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
