/*
 * Lists and books stock for the store (LagerId) of the terminal's operations profile. A stock
 * article's level is never stored; it is summed from the transactions read up front. The main list
 * uses the transactions of all stores, every other function only those of this store. The list
 * functions turn the levels into entries the client can pick to order. The booking functions write
 * one transaction per article, either an order that adds the quantity or an inventory count that
 * books the difference to the computed level.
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
    /// Functions 401 to 412: the stock of the terminal's store (Lager).
    /// </summary>
    public class StockOrderHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly StockOrderHandler _instance = new StockOrderHandler();

        private StockOrderHandler()
        {
        }

        public static StockOrderHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The store is the one of the terminal's operations profile; a stock article's level is
        /// the sum of its store transactions. 401 lists the levels (of the article group numbered
        /// p1), 406 those over all stores, 402 proposes what is at or below zero; 404 records the
        /// counted quantity p2 of article p1, 411 orders p2 of article p1, 412 orders every
        /// proposal back up to zero.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            TerminalDTO terminal = TerminalDAO.GetInstance().ReadById(amaSession.TerminalId);
            // A terminal without a profile, a profile that can't be read and a profile without a
            // store all leave lager null. The main list over all stores is then refused as well.
            int? lager = terminal?.ProfileId == null ? null : OperationsProfileDAO.GetInstance().ReadById(terminal.ProfileId.Value)?.LagerId;
            if (lager == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.STOCK_PRINT_NO_LAGER, Code.NOTPOSSIBLE, funcStr);
            }
            // All transactions are read and filtered in memory, and the row with Id 0 is skipped.
            // Only the main list keeps other stores' rows, so its levels are totals across stores.
            List<StockOrderTransActionDTO> moves = StockOrderTransActionDAO.GetInstance().ReadAll().Where(m => m.Id != 0 && (funcStr.Equals(Function.STOCKMAINLIST.Number) || m.LagerId == lager)).ToList();
            // The level of one article, e.g. transactions +10, -3 and -9 give -2; a null
            // Transaction counts as 0. It is summed anew on each call over the moves read above.
            Func<StockArticleDTO, long> level = a => moves.Where(m => m.StockarticleId == a.Id).Sum(m => m.Transaction ?? 0);
            List<StockArticleDTO> articles = StockArticleDAO.GetInstance().ReadAll().Where(a => a.Id != 0 && "Y".Equals(a.IsActive)).ToList();
            if (funcStr.Equals(Function.STOCKLIST.Number) || funcStr.Equals(Function.STOCKMAINLIST.Number) || funcStr.Equals(Function.STOCKPROPOSAL.Number))
            {
                // A p1 that is given but is not a known group number fails; without p1 every
                // active article is listed.
                if (FunctionReply.Param(command, "p1") != null)
                {
                    StockArticleGroupDTO group = FunctionReply.IntParam(command, "p1") is int g ? StockArticleGroupDAO.GetInstance().ReadByNumber(g) : null;
                    if (group == null)
                    {
                        return FunctionReply.Fail(command, CodeDefinition.STOCK_PRINT_INVALID_GROUP, Code.INVALID_INPUT, funcStr);
                    }
                    articles = articles.Where(a => a.StockarticlegroupId == group.Id).ToList();
                }
                // The proposal keeps articles whose level is zero or below. Each entry's command
                // is the order function plus the article number, and its label shows the level
                // converted by MathImpl.
                List<Function> list = articles.Where(a => !funcStr.Equals(Function.STOCKPROPOSAL.Number) || level(a) <= 0)
                    .Select(a => new Function(Function.STOCKORDER.Number + " " + a.Number, a.Name + ": " + MathImpl.Convert(level(a)))).ToList();
                return FunctionReply.One(command, CodeDefinition.STOCK_PRINT_OK, Severity.INFO, Code.SUCCESS, funcStr, JsonSectionCreate.FunctionList(list));
            }
            List<KeyValuePair<StockArticleDTO, long>> bookings = new List<KeyValuePair<StockArticleDTO, long>>();
            if (funcStr.Equals(Function.STOCKAUTO.Number))
            {
                // Auto order takes only levels below zero, not zero itself, and orders the negated
                // level, e.g. -2 gives an order of 2, which brings the level back to zero.
                bookings = articles.Where(a => level(a) < 0).Select(a => new KeyValuePair<StockArticleDTO, long>(a, -level(a))).ToList();
                if (bookings.Count == 0)
                {
                    return FunctionReply.Fail(command, CodeDefinition.STOCK_AUTOORDER_NOARTICLE, Code.NOTPOSSIBLE, funcStr);
                }
            }
            else
            {
                // Any other function number books a single article: p1 is the article's number,
                // and p2 is the quantity, which may be written with a comma, e.g. "1,5".
                StockArticleDTO article = FunctionReply.IntParam(command, "p1") is int nbr ? StockArticleDAO.GetInstance().ReadByNumber(nbr) : null;
                double? quantity = FunctionReply.DoubleParam(command, "p2");
                if (article == null || quantity == null || quantity < 0)
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_INPUT, funcStr);
                }
                // MathImpl.Convert turns the decimal quantity into the long value that
                // transactions and levels are kept in.
                bookings.Add(new KeyValuePair<StockArticleDTO, long>(article, MathImpl.Convert(quantity)));
            }
            bool sample = funcStr.Equals(Function.STOCKSAMPLE.Number);
            foreach (KeyValuePair<StockArticleDTO, long> booking in bookings)
            {
                // A count books the difference to the computed level, e.g. counted 5 at level 8
                // books -3, so the level afterwards sums to the count; an order books its quantity
                // unchanged. The moves were read before this loop, so rows written here don't
                // change level for later entries.
                long diff = sample ? booking.Value - level(booking.Key) : booking.Value;
                StockOrderTransActionDAO.GetInstance().CreateUpdate(new StockOrderTransActionDTO
                {
                    OrganizationId = orga.GetOrgNumberNegative(),
                    Bookdatetime = DateTime.Now,
                    Zcount = orga.zcount,
                    Businessdate = orga.businessdate ?? DateTime.Today,
                    StockarticleId = booking.Key.Id,
                    LagerId = lager.Value,
                    WaiterId = amaSession.WaiterId,
                    TerminalId = amaSession.TerminalId,
                    Offer = sample ? (long?)null : booking.Value,
                    Inventur = sample ? booking.Value : (long?)null,
                    InventurDiff = sample ? diff : (long?)null,
                    StockType = sample ? "INVENTUR" : "ORDER",
                    Transaction = diff
                });
            }
            // The reply carries the number of transactions written.
            return FunctionReply.One(command, CodeDefinition.STOCK_PRINT_OK, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { bookings.Count });
        }
    }
}
