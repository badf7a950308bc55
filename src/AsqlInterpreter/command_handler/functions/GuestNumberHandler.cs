/*
 * Sets one of the guest counts (adults, kids or infants) on the session's table from p1 and saves
 * the table header. The function number decides which count is written; the other two are left as
 * they are.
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
    public partial class GuestNumberHandler:IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly GuestNumberHandler _instance = new GuestNumberHandler();

        private GuestNumberHandler()
        {
        }

        public static GuestNumberHandler GetInstance()
        {
            return _instance;
        }

        public global::quaridex.asql.Result[] SetNumberOfAdults(Command command, string functNbr)
        {
            return null;    
        }

        public global::quaridex.asql.Result[] SetNumberOfKids(Command command, string functNbr)
        {
            return null;
        }

        public global::quaridex.asql.Result[] SetNumberOfInfants(Command command, string functNbr)
        {
            return null;
        }

        /// <summary>
        /// 613, 614 and 615 set the number of adults, kids or infants of the session's table to p1.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            TableHeaderDTO table = FunctionReply.Table(amaSession);
            if (table == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            int? count = FunctionReply.IntParam(command, "p1");
            // A missing or negative count fails. 0 is allowed and sets the count to zero.
            if (count == null || count < 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.NUMBER_INVALID, Code.INVALID_COUNT, funcStr);
            }
            // Any function number other than adults or kids falls through to the infants branch,
            // so every other number routed here writes infants.
            if (funcStr.Equals(Function.NUMBERADULTS.Number))
            {
                table.NumberAdults = count;
            }
            else if (funcStr.Equals(Function.NUMBERKIDS.Number))
            {
                table.NumberKids = count;
            }
            else
            {
                table.NumberInfants = count;
            }
            // The whole header object is written back. Any other changes already made to this
            // in-memory table are saved with it.
            TableHeaderDAO.GetInstance().CreateUpdate(table);
            // The reply does not carry the new count, only FUNCTION_EXECUTED.
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
