/*
 * Switches the culture used for replies and reports the current language. SET first reads the
 * language list from the master database outside any ambient transaction and rejects a language
 * that the list does not contain. It then sets the default culture for new threads and the culture
 * of the current thread. Both SET and GET then answer with the language taken from orga.Language.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Transactions;
using NLog;
using quaridex.AmadeusCode;
using quaridex.HelperClasses;
using quaridex.SyrotecMasterModels.Models;

namespace quaridex.asql
{
    /// <summary>
    /// SET LANGUAGE DE|EN|IT switches the organisation's language (orga.Language, which the texts
    /// of every reply use) when the master database offers it; GET LANGUAGE names the current one.
    /// </summary>
    internal sealed class LanguageCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly LanguageCommandHandler _instance = new LanguageCommandHandler();
        private LanguageCommandHandler() { }
        public static LanguageCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("LanguageCommandHandler()", command);
            Result result;
            // Any action other than SET with a lang parameter, or GET, is rejected as an unknown
            // command.
            if (command.action == Actions.SET && command.parameters != null && command.parameters.ContainsKey("lang"))
            {
                // The parameter must already hold a Language value, because this is a cast and not
                // a parse.
                Language lang = (Language)command.parameters["lang"];
                string code = lang.ToString().ToLowerInvariant();
                List<string> offered;
                // Suppressing the ambient transaction keeps this lookup out of any transaction
                // that the caller has open.
                using (new TransactionScope(TransactionScopeOption.Suppress))
                using (var db = new amadeusContext())
                    offered = db.Languages.Select(l => l.Language1).ToList();
                // An empty language table restricts nothing; otherwise the language must be listed
                // (as "DE" or "de").
                if (offered.Count > 0 && !offered.Any(o => code.Equals(o?.Trim(), StringComparison.OrdinalIgnoreCase)))
                    return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN, Severity.FAIL, Code.NOTPOSSIBLE, null, new object[] { lang.ToString() }) };
                CultureInfo culture = CultureInfo.GetCultureInfo(code);
                // Setting both values covers threads started later as well as the thread currently
                // handling the command.
                CultureInfo.DefaultThreadCurrentCulture = culture;
                CultureInfo.CurrentCulture = culture;
            }
            else if (command.action != Actions.GET)
                return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN_COMMAND, Severity.FAIL, Code.UNKNOWN_OPTION, null, null) };
            // If the two-letter name does not match a Language member, current keeps the enum's
            // default value.
            Enum.TryParse(orga.Language.TwoLetterISOLanguageName, true, out Language current);
            result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { current });
            result.amadeusMessage = current.ToString();
            return new List<Result> { result };
        }
    }
}
