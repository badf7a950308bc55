/*
 * Dispatches slip commands by action: SET goes to SetSlip, which records a printer's report on one
 * slip, and GET goes to OpenSlips, which lists slips not yet printed. The two meet in the state
 * value: SetSlip stores it upper-cased, and OpenSlips hides only slips whose state is exactly
 * PRINTED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// Slips (bons) waiting for or done by a printer. SET SLIP id state [printer] records what
    /// the printer reports for the slip; REFRESH SLIP [ALL] lists the slips of the device's
    /// terminal (ALL: of every terminal) that are not printed yet.
    /// </summary>
    internal sealed class SlipCommandHandler
    {
        /// <summary>
        /// The one state both SetSlip and OpenSlips treat specially, compared case-sensitively.
        /// </summary>
        private const string PRINTED = "PRINTED";
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly SlipCommandHandler _instance = new SlipCommandHandler();
        private SlipCommandHandler() { }
        public static SlipCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("SlipCommandHandler()", command);
            switch (command.action)
            {
                case Actions.SET:
                    return SetSlip(command);
                case Actions.GET:
                    return OpenSlips(command);
                default:
                    return Fail(command, CodeDefinition.UNKNOWN_COMMAND, Code.UNKNOWN_OPTION);
            }
        }

        private List<Result> SetSlip(Command command)
        {
            // A non-numeric id or one with no stored slip fails with BILL_PRINT_INVALID_INPUT.
            SlipStateDTO slip = long.TryParse(command.id, out long id) ? SlipStateDAO.GetInstance().ReadById(id) : null;
            if (slip == null)
                return Fail(command, CodeDefinition.BILL_PRINT_INVALID_INPUT, Code.INVALID_INPUT);
            // The state is upper-cased, so "printed" and "Printed" are both stored as PRINTED and
            // drop out of the open list.
            string state = command.parameters != null && command.parameters.ContainsKey("p1") ? ((string)command.parameters["p1"]).ToUpperInvariant() : null;
            if (string.IsNullOrEmpty(state))
                return Fail(command, CodeDefinition.BILL_PRINT_INVALID_INPUT, Code.INVALID_INPUT);
            slip.State = state;
            // Last change and print time come from one DateTime.Now reading, so a printed slip has
            // both equal.
            slip.Lastchange = DateTime.Now;
            if (PRINTED.Equals(state)) slip.Printdatetime = slip.Lastchange;
            // The parameters map is known non-null here, since an empty state returned above; a p2
            // that is not a number leaves the printer unchanged.
            if (command.parameters.ContainsKey("p2") && long.TryParse((string)command.parameters["p2"], out long printer)) slip.PrinterId = printer;
            SlipStateDAO.GetInstance().CreateUpdate(slip);
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { slip });
            result.amadeusMessage = slip.Id + " " + slip.State;
            return new List<Result> { result };
        }

        private List<Result> OpenSlips(Command command)
        {
            // With "all" no session is needed and the terminal filter stays null, matching every
            // slip.
            bool all = command.parameters != null && command.parameters.ContainsKey("all");
            int? terminal = null;
            if (!all)
            {
                SyrotecSessionDTO session = SyrotecSessionManager.GetInstance().GetSyrotecsession(command);
                if (session == null)
                    return Fail(command, CodeDefinition.TERMINAL_NOT_STARTED, Code.INVALID_SESSION);
                // Without "all" the device must have a session, and its terminal limits the list.
                terminal = session.TerminalId;
            }
            // Open slips are listed oldest first by creation time, one "id state" per line.
            List<SlipStateDTO> slips = SlipStateDAO.GetInstance().ReadAll()
                .Where(s => !PRINTED.Equals(s.State) && (terminal == null || s.TerminalId == terminal)).OrderBy(s => s.Createdatetime).ToList();
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { slips });
            result.amadeusMessage = string.Join("\n", slips.Select(s => s.Id + " " + s.State));
            return new List<Result> { result };
        }

        private static List<Result> Fail(Command command, CodeDefinition code, Code c)
        {
            return new List<Result> { CheckRights.GetResult(command, code, Severity.FAIL, c, null, new object[] { command.id }) };
        }
    }
}
