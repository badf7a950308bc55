/*
 * Answers GET NEWS by reading the master database's news table outside any ambient transaction. It
 * keeps rows in the language of orga or with none, and returns the newest texts both as result
 * data and joined into the message. The single instance holds no state, so calls need no order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using NLog;
using quaridex.AmadeusCode;
using quaridex.HelperClasses;
using quaridex.SyrotecMasterModels.Models;

namespace quaridex.asql
{
    /// <summary>
    /// GET [n] NEWS: the n newest news of the master database (n = 3 when not given) in the
    /// organisation's language or without a language, newest first.
    /// </summary>
    internal sealed class NewsCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly NewsCommandHandler _instance = new NewsCommandHandler();
        private NewsCommandHandler() { }
        public static NewsCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("NewsCommandHandler()", command);
            if (command.action != Actions.GET)
                return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN_COMMAND, Severity.FAIL, Code.UNKNOWN_OPTION, null, null) };
            // The id is the count and must parse to a positive whole number; "0", "-2" or "x" fail
            // with INVALID_INPUT and the id echoed back.
            if (!int.TryParse(command.id, out int count) || count <= 0)
                return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN, Severity.FAIL, Code.INVALID_INPUT, null, new object[] { command.id }) };
            // The language becomes its upper-cased two-letter code, e.g. "DE", to compare against
            // each row's upper-cased language.
            string lang = orga.Language.TwoLetterISOLanguageName.ToUpperInvariant();
            List<string> texts;
            // The master database is another connection string than the batch transaction's.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            using (var db = new amadeusContext())
            {
                // A row with a null or empty language matches every organisation. Ordering by
                // descending Id before taking count rows yields the newest first.
                texts = db.News.Where(n => n.Language == null || n.Language == "" || n.Language.ToUpper() == lang)
                    .OrderByDescending(n => n.Id).Take(count).Select(n => n.Text).ToList();
            }
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { texts });
            // With no matching rows the message is an empty string and the data holds an empty
            // list.
            result.amadeusMessage = string.Join("\n", texts);
            return new List<Result> { result };
        }
    }
}
