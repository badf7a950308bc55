/*
 * Records a waiter's start and end cash amounts for the current orga.zcount. The balance row is
 * looked up by waiter and z count; when none exists, a new unsaved one is built. The function
 * number picks which of the two amounts is read or written. Without p1 the stored amount is
 * echoed; with p1 it is written once and saved through WaiterBalanceDAO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class ChangeMoneyHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly ChangeMoneyHandler _instance = new ChangeMoneyHandler();

        private ChangeMoneyHandler()
        {
        }

        public static ChangeMoneyHandler GetInstance()
        {
            return _instance;
        }

        public global::quaridex.asql.Result CheckifWaiterCanBook(Command command, SyrotecSessionDTO amaSession, bool dayend, string funcNbr, string tableNbr)
        {
            return null;
        }

        /// <summary>
        /// The waiter's change money of the current business day: 1700 enters the amount p1 he
        /// starts with, 1701 the cash amount p1 he hands in. Each is entered once; without p1 the
        /// amount stored so far is reported.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            bool start = funcStr.Equals(Function.CHANGEMONEYENTER.Number);
            // A session without a waiter id falls back to 0, so the lookups then use waiter 0.
            int waiterId = amaSession.WaiterId.GetValueOrDefault();
            // Reads all balances and takes the first match. The fallback DTO carries the
            // organization, the z count and the business date (today when none is set). It is only
            // stored if an amount is written below.
            WaiterBalanceDTO balance = WaiterBalanceDAO.GetInstance().ReadAll().FirstOrDefault(b => b.WaiterId == waiterId && b.Zcount == orga.zcount)
                ?? new WaiterBalanceDTO { OrganizationId = orga.GetOrgNumberNegative(), WaiterId = waiterId, Zcount = orga.zcount, Businessdate = orga.businessdate ?? DateTime.Today };
            // stored is null when that amount was never entered, and only that null state allows a
            // write.
            long? stored = start ? balance.StartBalance : balance.EndBalance;
            string amount = FunctionReply.Param(command, "p1");
            if (amount == null)
            {
                // Query only: an amount that was never entered is reported as 0.
                return FunctionReply.One(command, start ? CodeDefinition.TABLE_GET_CHANGEBALANCE : CodeDefinition.TABLE_GET_CHANGEENDBALANCE, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { MathImpl.Convert(stored ?? 0) });
            }
            // Once set, an amount cannot be overwritten through this function.
            if (stored != null)
            {
                return FunctionReply.Fail(command, start ? CodeDefinition.TABLE_GET_CHANGEBALANCE_SETALREADY : CodeDefinition.TABLE_GET_CHANGEENDBALANCE_SETALREADY, Code.NOTPOSSIBLE, funcStr);
            }
            // p1 must give a number that is not negative; 0 is accepted.
            if (!(FunctionReply.DoubleParam(command, "p1") is double value) || value < 0)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_PRICE, funcStr);
            }
            if (start)
            {
                // MathImpl.Convert maps the entered double onto the long? field.
                balance.StartBalance = MathImpl.Convert((double?)value);
            }
            else
            {
                balance.EndBalance = MathImpl.Convert((double?)value);
            }
            // The booking time is refreshed on every write, for the end amount as well.
            balance.Bookdatetime = DateTime.Now;
            WaiterBalanceDAO.GetInstance().CreateUpdate(balance);
            // The reply echoes the entered double, not the converted value that was stored.
            return FunctionReply.One(command, start ? CodeDefinition.TABLE_GET_CHANGEBALANCE : CodeDefinition.TABLE_GET_CHANGEENDBALANCE, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { value });
        }
    }
}
