using System.Collections.Generic;
using obvidor.jsonmodels;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    /// <summary>
    /// What the function handlers share: their one-result reply (the function number goes into the
    /// message, and "okay" or "syntax" plus an optional section to the client, as
    /// DocumentStuffHandler answers), the FUNCTION parameters p1..p9 and the session's table.
    /// </summary>
    internal static class FunctionReply
    {
        internal static List<global::quaridex.asql.Result> One(Command command, CodeDefinition code, Severity sev, Code c, string funcStr, JsonSection section = null, object[] paraMessage = null)
        {
            object[] para = section == null ? new object[] { funcStr, sev == Severity.FAIL ? "syntax" : "okay" } : new object[] { funcStr, "okay", section };
            return new List<global::quaridex.asql.Result> { CheckRights.GetResult(command, code, sev, c, paraMessage ?? new object[] { funcStr }, para) };
        }

        internal static List<global::quaridex.asql.Result> Fail(Command command, CodeDefinition code, Code c, string funcStr)
        {
            return One(command, code, Severity.FAIL, c, funcStr);
        }

        /// <summary>
        /// The trimmed text of FUNCTION parameter p1..p9, or null when it was not given.
        /// </summary>
        internal static string Param(Command command, string name)
        {
            object value = null;
            return command.parameters != null && command.parameters.TryGetValue(name, out value) && value != null ? value.ToString().Trim() : null;
        }

        internal static int? IntParam(Command command, string name)
        {
            return int.TryParse(Param(command, name), out int number) ? number : (int?)null;
        }

        /// <summary>
        /// A decimal parameter written with a point or a comma, or null when missing or not a number.
        /// </summary>
        internal static double? DoubleParam(Command command, string name)
        {
            return double.TryParse((Param(command, name) ?? "").Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double value) ? value : (double?)null;
        }

        /// <summary>
        /// The session's table read with its rows and their articles, or null without one.
        /// </summary>
        internal static TableHeaderDTO Table(AmadeusSessionDTO amaSession)
        {
            return amaSession.TableheaderId == null ? null : TableHeaderDAO.GetInstance().ReadById(amaSession.TableheaderId.Value, "Tabledatas", "Tabledatas.Salesarticle");
        }

        /// <summary>
        /// Finalizes the bookings of the session's table, when it holds one, before the session leaves it.
        /// </summary>
        internal static void FinalizeTable(AmadeusSessionDTO amaSession)
        {
            TableHeaderDTO table = Table(amaSession);
            if (table != null)
            {
                BookingManagerImpl.GetInstance().FinalizeBookings(amaSession, new List<TableHeaderDTO> { table }, true, true);
            }
        }

        /// <summary>
        /// Lists the given functions for the client to choose from.
        /// </summary>
        internal static List<global::quaridex.asql.Result> Functions(Command command, string funcStr, List<Function> functions)
        {
            return One(command, CodeDefinition.FUNCTIONS_LISTED, Severity.INFO, Code.SUCCESS, funcStr, JsonSectionCreate.FunctionList(functions));
        }
    }
}
