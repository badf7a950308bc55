/*
 * Handles four debitor functions in one method, selected by exact function number. Search returns
 * matching debitors as follow-up assign functions. Create/update writes the debitor record
 * directly and needs no table. Assign and unassign change DebitorId and DebitorText on the
 * session's table header and save it. The debitor is looked up from p1 before the branch and
 * shared by create/update and assign.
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

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class DebitorHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly DebitorHandler _instance = new DebitorHandler();

        private DebitorHandler()
        {
        }

        public static DebitorHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 610 lists the active debitors whose name holds p1 (all without p1); 611 puts the debitor
        /// numbered p1 on the session's table, 612 takes it off; 616 creates the debitor numbered
        /// p1 named p2, or renames it.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // The raw text of p1 serves as the search term, while the other functions read p1
            // again as an int.
            string p1 = FunctionReply.Param(command, "p1");
            if (funcStr.Equals(Function.DEBITORSEARCH.Number))
            {
                // The match is a case-insensitive substring test, with a null name treated as
                // empty. Each entry is the assign function's number plus the debitor number, so
                // choosing one puts that debitor on the table.
                List<Function> found = DebitorDAO.GetInstance().ReadAll().Where(d => d.Id != 0 && "Y".Equals(d.IsActive) && (p1 == null || (d.Name ?? "").IndexOf(p1, StringComparison.OrdinalIgnoreCase) >= 0))
                    .Select(d => new Function(Function.DEBITORASSIGN.Number + " " + d.Number, d.Name, null)).ToList();
                return found.Count == 0 ? FunctionReply.Fail(command, CodeDefinition.DEBITOR_NOT_EVEN_ONE_FOUND, Code.NOTPOSSIBLE, funcStr) : FunctionReply.Functions(command, funcStr, found);
            }
            // A p1 that is missing or not an int leaves debitor null, which create/update treats
            // as "new" and assign reports as not found.
            DebitorDTO debitor = FunctionReply.IntParam(command, "p1") is int nbr ? DebitorDAO.GetInstance().ReadByNumber(nbr) : null;
            if (funcStr.Equals(Function.DEBITORCREATEUPDATE.Number))
            {
                string name = FunctionReply.Param(command, "p2");
                // Both a numeric p1 and a name are needed; a non-numeric p1 also fails with the
                // no-name code.
                if (FunctionReply.IntParam(command, "p1") == null || name == null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.DEBITOR_NO_NAME, Code.INVALID_INPUT, funcStr);
                }
                // Only a new debitor is set active. An existing one keeps its IsActive, so an
                // inactive debitor that is renamed stays hidden from search.
                debitor = debitor ?? new DebitorDTO { OrganizationId = orga.GetOrgNumberNegative(), Number = FunctionReply.IntParam(command, "p1").Value, IsActive = "Y" };
                debitor.Name = name;
                DebitorDAO.GetInstance().CreateUpdate(debitor);
                return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr);
            }
            TableHeaderDTO table = FunctionReply.Table(amaSession);
            // Assign and unassign need a table whose Document is 0; create/update has already
            // returned before this check.
            if (table == null || table.Document != 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.DEBITOR_ASSIGN_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            // Unassign clears both fields and saves even when no debitor was set.
            if (funcStr.Equals(Function.DEBITORUNASSIGN.Number))
            {
                table.DebitorId = null;
                table.DebitorText = null;
            }
            else if (debitor == null)
            {
                // An unknown debitor is reported before the check for one that is already set.
                return FunctionReply.Fail(command, CodeDefinition.DEBITOR_NOTFOUND, Code.INVALID_INPUT, funcStr);
            }
            else if (table.DebitorId != null)
            {
                // An existing assignment is never replaced; it has to be removed with unassign
                // first.
                return FunctionReply.Fail(command, CodeDefinition.DEBITOR_ASSIGN_ALREADYSET, Code.NOTPOSSIBLE, funcStr);
            }
            else
            {
                table.DebitorId = debitor.Id;
                // The name is copied onto the table when it is assigned. Renaming the debitor
                // later does not change this text.
                table.DebitorText = debitor.Name;
            }
            TableHeaderDAO.GetInstance().CreateUpdate(table);
            // The success message follows the resulting DebitorId: null means the unassign path
            // ran.
            return FunctionReply.One(command, table.DebitorId == null ? CodeDefinition.DEBITOR_UNASSIGN_OK : CodeDefinition.DEBITOR_ASSIGN_OK, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
