/*
 * Sets or clears the Locked flag of one sales article and saves it. When no article number is
 * given, it instead lists the active articles that this call can switch, each as a ready-made
 * follow-up function. One shared instance from GetInstance serves every call, and the handler
 * keeps no state of its own apart from its logger.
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
    public partial class ArticleLockHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly ArticleLockHandler _instance = new ArticleLockHandler();

        private ArticleLockHandler()
        {
        }

        public static ArticleLockHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 501 locks the article numbered p1 against booking, 502 unlocks it; without p1 the
        /// articles that can be switched are listed.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // The flag becomes "Y" only when funcStr is exactly the lock function's number, so any
            // other number routed here unlocks.
            string locked = funcStr.Equals(Function.ARTICLELOCK.Number) ? "Y" : "N";
            if (FunctionReply.Param(command, "p1") == null)
            {
                // A null Locked counts as "N", and the article with Id 0 is skipped; each entry is
                // funcStr plus the article number (e.g. "501 12"), so choosing it comes back here
                // with p1 set.
                List<Function> articles = SalesArticleDAO.GetInstance().ReadAll().Where(a => a.Id != 0 && "Y".Equals(a.IsActive) && !locked.Equals(a.Locked ?? "N"))
                    .Select(a => new Function(funcStr + " " + a.Number, a.Name, null)).ToList();
                return FunctionReply.Functions(command, funcStr, articles);
            }
            // A p1 that does not parse as an int finds no article and ends in the same failure as
            // an unknown number.
            SalesArticleDTO article = FunctionReply.IntParam(command, "p1") is int nbr ? SalesArticleDAO.GetInstance().ReadByNumber(nbr) : null;
            if (article == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.NO_ARTICLES_FOR_NUMBER, Code.INVALID_ARTICLE, funcStr);
            }
            // The article is written even when the flag already holds this value.
            article.Locked = locked;
            SalesArticleDAO.GetInstance().CreateUpdate(article);
            return FunctionReply.One(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
