using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using quaridex.Result;
using NLog;
using System;
using System.Collections.Generic;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class PrintReportHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly PrintReportHandler _instance = new PrintReportHandler();

        private PrintReportHandler()
        {
        }

        public static PrintReportHandler GetInstance()
        {
            return _instance;
        }

        public List<quaridex.asql.Result> PrintReport(Command command, SyrotecSessionDTO amaSession, int funcNbr)
        {
            // p1 and p2 must be present and be strings, otherwise the cast or Trim throws. Blank
            // or all-space values are passed on as null.
            string span = ((string)command.parameters["p1"]).Trim();
            string wnbr = ((string)command.parameters["p2"]).Trim();

            // The final true is passed to PrintDocument together with the function number, which
            // selects the document.
            return PrintDocument(command, amaSession, funcNbr, span.Length == 0 ? null : span, wnbr.Length == 0 ? null : wnbr, true);
        }
    }
}
