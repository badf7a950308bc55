/*
 * Switches quantity control for one sales article: p1 picks the article by its number, and p2 sets
 * the pieces still left or, when absent, turns the control off. The flag, the count and a Unix
 * millisecond timestamp are set together and saved in one CreateUpdate.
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
    /// Function 503: the stock count an article may still be sold.
    /// </summary>
    public class QuantityControlHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly QuantityControlHandler _instance = new QuantityControlHandler();

        private QuantityControlHandler()
        {
        }

        public static QuantityControlHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Puts the article numbered p1 under quantity control with p2 pieces left; without p2
        /// the control is switched off.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // A missing p1, a non-integer p1 and an unknown article number all end in the same
            // article error.
            SalesArticleDTO article = FunctionReply.IntParam(command, "p1") is int nbr ? SalesArticleDAO.GetInstance().ReadByNumber(nbr) : null;
            if (article == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.NO_ARTICLES_FOR_NUMBER, Code.INVALID_ARTICLE, funcStr);
            }
            int? quantity = FunctionReply.IntParam(command, "p2");
            // Parsing alone gives null both for an absent p2 and for a bad one, so the raw text
            // decides: "5" passes, "-1" or "abc" fail, and an absent p2 switches the control off.
            if (FunctionReply.Param(command, "p2") != null && (quantity == null || quantity < 0))
            {
                return FunctionReply.Fail(command, CodeDefinition.NUMBER_INVALID, Code.INVALID_COUNT, funcStr);
            }
            // Switching off also sets CurrentQuantity to null, because quantity is null on that
            // path.
            article.QuantityControlActive = quantity == null ? "N" : "Y";
            article.CurrentQuantity = quantity;
            // The timestamp is set both when the control is switched on and when it is switched
            // off.
            article.QuantityTimestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            SalesArticleDAO.GetInstance().CreateUpdate(article);
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
