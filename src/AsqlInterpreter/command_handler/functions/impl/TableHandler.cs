/*
 * Moves an open table from one waiter to another: the session's waiter either hands over the table
 * he has open or takes over another waiter's open table by its number. Both paths end with a
 * giving and a receiving waiter. Move then books the table's balance off the giver and onto the
 * receiver in two rows, and the table's waiter is changed and saved. Finally the session opens the
 * table it took over or lets go of the one it handed over.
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
    /// Functions 201 (hand a table over) and 202 (take a table over).
    /// </summary>
    public class TableHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly TableHandler _instance = new TableHandler();

        private TableHandler()
        {
        }

        public static TableHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 201 hands the session's own table to the waiter numbered p1, who must be logged in
        /// somewhere; 202 takes the open table numbered p1 over from its waiter and opens it on the
        /// session. The table's balance moves with it: a hand-over row (22) takes it off the
        /// giving waiter, a take-over row (23) puts it on the receiving one.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            WaiterDTO me = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault());
            TableHeaderDTO table;
            WaiterDTO from, to;
            if (funcStr.Equals(Function.TABLEHANDOVER.Number))
            {
                table = FunctionReply.Table(amaSession);
                // Only a table whose Document is 0 can be handed over.
                if (table == null || table.Document != 0)
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
                }
                if (table.WaiterId != me.Id)
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNC_NOT_MY_TABLE, Code.NOT_ALLOWED, funcStr);
                }
                to = FunctionReply.IntParam(command, "p1") is int nbr ? WaiterDAO.GetInstance().ReadByNumber(nbr) : null;
                // The receiver must exist, must not be the giver and must have at least one
                // session, that is, be logged in on some terminal.
                if (to == null || to.Id == me.Id || AmadeusSessionDAO.GetInstance().ReadByWaiter(to.Id).Count == 0)
                {
                    return FunctionReply.Fail(command, CodeDefinition.NO_OTHERWAITER_LOGGED, Code.INVALID_WAITER, funcStr);
                }
                from = me;
            }
            else
            {
                string number = FunctionReply.Param(command, "p1");
                // p1 is used as text. Among the open tables with that number and document 0, the
                // first one that belongs to another waiter is taken.
                table = number == null ? null : TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(AccountingType.OPENTABLE.ToString(), number, 0, null).FirstOrDefault(t => t.WaiterId != me.Id);
                if (table == null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
                }
                // If the owner's record can't be read, a WaiterDTO carrying only the table's
                // WaiterId is used, so the hand-over row still goes to that Id while its Name and
                // PersonId stay unset.
                from = WaiterDAO.GetInstance().ReadById(table.WaiterId.GetValueOrDefault()) ?? new WaiterDTO { Id = table.WaiterId.GetValueOrDefault() };
                to = me;
            }
            // The balance is summed from the table's rows before the two new rows are written. For
            // example, rows 1200 and -200 give 1000, booked as -1000 for the giver and +1000 for
            // the receiver, so the table's own total doesn't change.
            long balance = TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id).Sum(td => td.Balance ?? 0);
            Move(amaSession, table, from, (int)FinanceTypes.FINANCE_TYPE_TABLE_HANDOVER, -balance);
            Move(amaSession, table, to, (int)FinanceTypes.FINANCE_TYPE_TABLE_TAKEOVER, balance);
            table.WaiterId = to.Id;
            TableHeaderDAO.GetInstance().CreateUpdate(table);
            // A reference comparison, true only on the take-over path, where to was set to me.
            if (to == me)
            {
                amaSession.TableheaderId = table.Id;
                AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
                return FunctionReply.One(command, CodeDefinition.FUNC_TABLE_TAKEOVER_OKAY, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { table.TableNumber, from.Name });
            }
            // After a hand-over the session holds no table.
            amaSession.TableheaderId = null;
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            return FunctionReply.One(command, CodeDefinition.FUNC_TABLE_HANDOVER_OKAY, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { table.TableNumber, to.Name });
        }

        /// <summary>
        /// Writes one row that only moves balance: count 1, unit price equal to the amount, marked
        /// as printed and counted for balance but not for billing.
        /// </summary>
        private void Move(AmadeusSessionDTO amaSession, TableHeaderDTO table, WaiterDTO waiter, int financeType, long balance)
        {
            TableDataDTO td = BookingManagerImpl.GetInstance().PrepareBooking(table, amaSession);
            td.WaiterId = waiter.Id;
            td.WaiterpersonId = waiter.PersonId;
            td.FinancetypeId = financeType;
            td.Count = 1;
            td.Balance = balance;
            td.PricePerUnit = balance;
            td.Bookdatetime = DateTime.Now;
            td.Printed = "Y";
            td.PrintOnhold = "N";
            td.Relevant4balance = "Y";
            td.Relevant4billing = "N";
            BookingManagerImpl.GetInstance().StoreBooking(td);
        }
    }
}
