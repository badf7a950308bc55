/*
 * Handles the printer subject: the id is parsed as a printer number and the device is loaded
 * first, so SET and SHOW both fail alike for an unknown or non-numeric id. SET changes one field
 * and saves the device before the status is reported; SHOW reports it unchanged. Either way the
 * result carries the device and a one-line status.
 */
using System.Collections.Generic;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// SET PRINTER n ONLINE|OFFLINE|ACTIVE|INACTIVE|VERSION v changes the printer device with that
    /// number; SHOW STATUS FOR PRINTER n reports its state. An unknown number fails.
    /// </summary>
    internal sealed class PrinterCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly PrinterCommandHandler _instance = new PrinterCommandHandler();
        private PrinterCommandHandler() { }
        public static PrinterCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("PrinterCommandHandler()", command);
            PrinterDeviceDTO printer = int.TryParse(command.id, out int number) ? PrinterDeviceDAO.GetInstance().ReadByNumber(number) : null;
            if (printer == null)
                return Fail(command, CodeDefinition.ACF_DEVICECOORDINATOR_ERROR, Code.INVALID_INPUT);
            if (command.action == Actions.SET)
            {
                // A recognised mode wins over a version, so one command changes one field; modes
                // are matched case-sensitively, so "ONLINE" is not recognised and falls through to
                // the version check.
                string mode = command.parameters != null && command.parameters.ContainsKey("mode") ? (string)command.parameters["mode"] : null;
                if (mode == "online" || mode == "offline") printer.Online = mode == "online" ? 1 : 0;
                else if (mode == "active" || mode == "inactive") printer.IsActive = mode == "active" ? "Y" : "N";
                else if (command.parameters != null && command.parameters.ContainsKey("version")) printer.DriverVersion = (string)command.parameters["version"];
                else return Fail(command, CodeDefinition.UNKNOWN_COMMAND, Code.UNKNOWN_OPTION);
                // Only SET saves; SHOW falls through to the report with the device as read.
                PrinterDeviceDAO.GetInstance().CreateUpdate(printer);
            }
            else if (command.action != Actions.SHOW)
                return Fail(command, CodeDefinition.UNKNOWN_COMMAND, Code.UNKNOWN_OPTION);
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { printer });
            // Online shows as Y only for the value 1, which is what SET stores for online.
            result.amadeusMessage = string.Format("{0} {1}: active={2} online={3} version={4}", printer.Number, printer.Name,
                printer.IsActive, printer.Online == 1 ? "Y" : "N", printer.DriverVersion);
            return new List<Result> { result };
        }

        private static List<Result> Fail(Command command, CodeDefinition code, Code c)
        {
            return new List<Result> { CheckRights.GetResult(command, code, Severity.FAIL, c, null, new object[] { command.id }) };
        }
    }
}
