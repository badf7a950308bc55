/*
 * Checks one or more ASQL statements and turns the outcome into a JSON "screen" document for the
 * user interface. Checker splits the input on ';' and parses each piece with the ANTLR lexer and
 * parser into a Command. The whole batch is handed to ASQLProcess only if every piece parsed.
 * SetResults then reads the Amadeus session of the terminal named by the last command. It builds a
 * "status" section from the last Result and, when that Result succeeded, adds sections chosen by
 * its subject and action. The AddSection* helpers take their data from the last Command's
 * parameters, the last Result's parameters array and table records read through the DAOs.
 */
using Antlr.Runtime;
using System;
using obvidor.jsonmodels;
using System.Collections.Generic;
using System.Collections.Concurrent;
using quaridex.AmadeusCode;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.daos.impl;
using quaridex.DAL.manager;
using System.Diagnostics;

namespace quaridex.asql
{
    
/// <summary>
/// Single shared instance: the private constructor and the static Instance field mean every caller
/// goes through GetInstance and uses the same object, which holds no per-call state.
/// </summary>
public class AsqlChecker
{
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once when the class is first used, so GetInstance never returns null.
        /// </summary>
        private static readonly AsqlChecker Instance = new AsqlChecker();

        private AsqlChecker() { }

        /// <summary>
        /// Returns the one shared checker; callers must not assume a fresh object per request.
        /// </summary>
        public static AsqlChecker GetInstance()
        {
            return Instance;
        }


        // messageId: from User-Interface for answer
        public Results Checker(string asqlString,string messageId)
        {
            // messageId is only carried into each Command and later parsed as an integer for the
            // JSON document's messageid; it does not affect parsing.
            Logger.Debug("ASQL String: <" + asqlString + ">");
            
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            // The same list object is attached to results just below, so in the parse-failure
            // branch the added failure Result is already visible through results even before
            // SetResults runs.
            List<Result> checkedResults = new List<Result>();

            Results results = new Results();
            // If the input holds only separators or blanks, for example ";  ;", no command is
            // built, SetResults is never called, and results returns with this empty list and no
            // JSON base set.
            results.setResultList(checkedResults);
            // Stays true unless a statement has syntax errors; it decides between processing the
            // whole batch and returning a single failure result.
            bool parseOK = true;
            
            try{

                // if there are more ASQL-Strings, split it with ';'
                string trimmedString = asqlString;
                trimmedString.Trim(' ');
                // Every ';' splits, so "OPEN TABLE 5; PING;" gives "OPEN TABLE 5", " PING" and "",
                // and the empty last piece is skipped below.
                string[] splittedStrings = trimmedString.Split(';');
                // for each string the lexing and parsing
                List<Command> checkedCommands = new List<Command>();
                foreach (string _asqlString in splittedStrings)
                {
                    string tempAsqlString = _asqlString;
                    // Only spaces are trimmed here; the whitespace check below still drops pieces
                    // that hold only tabs or line breaks.
                    tempAsqlString = tempAsqlString.Trim(' ');
                    if (!String.IsNullOrWhiteSpace(tempAsqlString))
                    {
                        // Restores the ';' that Split removed, so "OPEN TABLE 5" reaches the lexer
                        // as "OPEN TABLE 5;", the same terminated form it had in the input.
                        tempAsqlString += ";";
                        Logger.Debug("Check ASQL-String: <"+tempAsqlString+">");
                        // A fresh lexer, token stream and parser are built for each statement, so
                        // no parser state or error count carries over from one statement to the
                        // next.
                        ASQLLexer ASQLLexer = new ASQLLexer(new ANTLRStringStream(tempAsqlString));
                        CommonTokenStream ASQLTokenStream = new CommonTokenStream();
                        ASQLTokenStream.TokenSource = ASQLLexer;
                        ASQLParser ASQLParser = new ASQLParser(ASQLTokenStream);
                        // Runs the asql entry rule; on success the parser's action, subject, id,
                        // myparams, deviceId and xmldata fields hold the values copied into the
                        // Command below.
                        ASQLParser.asql();
                        if (ASQLParser.NumberOfSyntaxErrors == 0)
                        {
                            Logger.Debug("Parse ASQL '" + tempAsqlString + "' ended without errors (number of sysntax errors = 0)");
                            // The Command bundles the parsed values with the caller's messageId;
                            // commands are collected in input order, so the last element is the
                            // last statement in the string.
                            Command command = new Command(ASQLParser.action, ASQLParser.subject, ASQLParser.id, ASQLParser.myparams, ASQLParser.deviceId,ASQLParser.xmldata,messageId);
                            checkedCommands.Add(command);
                            Logger.Debug("command.action = " + command.action.ToString());
                            Logger.Debug("command.subject = " + command.subject.ToString());
                            Logger.Debug("command.id = " + command.id);
                            // Parameters may be null or empty for commands without arguments; both
                            // cases are only logged.
                            if ((command.parameters != null) && (command.parameters.Count > 0))
                            {
                                foreach (KeyValuePair<string, object> item in command.parameters)
                                {
                                    Logger.Debug("command.parameters("+item.Key+" , "+item.Value+")");
                                }
                            }
                            else
                            {
                                Logger.Debug(" command.parameters == null or empty");
                            }
                            Logger.Debug("command.deviceId = " + command.deviceId);
                            Logger.Debug("command.xmlData = " + command.xmlData);
                            Logger.Debug("command.messageId = " + command.messageId);
                        }
                        else
                        {
                            Logger.Debug("Parse ASQL <" + tempAsqlString + "> ended with errors (number of sysntax errors = " + ASQLParser.NumberOfSyntaxErrors + ")");
                            parseOK = false;
                            // Stops at the first statement with errors. Commands parsed before it
                            // are never processed, so a batch runs all or nothing.
                            break;
                        }
                    }
                }
                stopwatch.Stop();
                Logger.Log(NLog.LogLevel.Trace,"Zeit für ASQLInterpreter: "+stopwatch.Elapsed.Milliseconds);
                stopwatch.Reset();
                stopwatch.Start();
                // The batch goes to ASQLProcess only when every non-empty statement parsed
                // cleanly.
                if (parseOK)
                {
                    Logger.Debug("ASQL String(s) <" + asqlString + "> completed successfull (nbOfCommands="+checkedCommands.Count+")");
                    if (checkedCommands.Count > 0)
                    {
                        // The last command decides the messageId, the terminal and the subject
                        // sections of the reply, while all commands are still passed for
                        // processing.
                        Command lastCommand = checkedCommands[checkedCommands.Count - 1];
                        // Replaces the local list with the list from ASQLProcess; results still
                        // points at the old list until SetResults attaches the new one.
                        checkedResults = ASQLProcess.GetInstance().Process(checkedCommands);
                        // This per-result logging runs only when trace logging is on; null entries
                        // are skipped but still counted, so the index stays aligned with the list
                        // position.
                        if (Logger.IsTraceEnabled)
                        {
                            int i = 1;
                            foreach (Result result in checkedResults)
                            {
                                if (result != null)
                                {
                                    Logger.Debug("ResultList(" + i + ") : Severity = " + result.severity.ToString() + ", Code = " + result.code.ToString());
                                    Logger.Debug("ResultList(" + i + ") : Amadeus Code = " + result.amadeusCode + ", Amadeus Message = " + result.amadeusMessage);
                                }
                                i++;
                            }
                        }
                        // A command sent without a device (PING;) reads no terminal's session, as
                        // terminal 0 does for a parse failure below.
                        int.TryParse(lastCommand.deviceId, out int terminalnr);
                        // With deviceId "12" the session of terminal 12 is read; a missing or
                        // non-numeric deviceId leaves terminalnr at 0.
                        SetResults(results,checkedResults, lastCommand, terminalnr);
                    }
                }
                else
                {
                    Logger.Debug("ASQL String(s) < " + asqlString + " > terminated incorrectly !");
                    // A parse failure is reported as one synthetic FAIL result with UNKNOWN
                    // subject and action, so the client gets the same Result and status shape as
                    // for a processed command.
                    Result result = new Result("0000",
                        Severity.FAIL,
                        Code.UNKNOWN_COMMAND,
                        Subjects.UNKNOWN,
                        Actions.UNKNOWN);
                    // The leading "8" makes AssembleStatus classify this result as FAIL.
                    result.amadeusCode = "80000000";
                    result.amadeusMessage = "Unknown Command (Lexer,Parser with error - see logfile";
                    checkedResults.Add(result);
                    // With no command, SetResults sets the document's messageid to 0 and reads the
                    // session of terminal 0.
                    SetResults(results, checkedResults, null,0);
                }
                stopwatch.Stop();
                Logger.Log(NLog.LogLevel.Trace,"Zeit für Commandinterpreter: "+stopwatch.Elapsed.Milliseconds);
            }
            catch (Exception ex)
            {
                // Any exception from parsing, processing or building the JSON is written to the
                // console only, and the method still returns results in whatever state it reached.
                System.Console.WriteLine("Exception " + ex.StackTrace);
            }

            return results;
        }

        /// <summary>
        /// Copies the table header's number, transaction, description and guest counts into the
        /// dataset. When IsInHouseCard is "Y", CardId is parsed as an integer, which throws on a
        /// non-numeric value, and the in-house card's Name becomes TableCardNumber.
        /// </summary>
        private void AddDataVarsTable(TableHeaderDTO table,JsonDataset dataset)
        {
            dataset.TableNumber = table.TableNumber;
            dataset.TableTransactionnumber = table.TransactionNumber;
            dataset.TableDescription = table.Description;
            dataset.TableAdults = table.NumberAdults;
            dataset.TableInfants = table.NumberInfants;
            dataset.TableKids = table.NumberKids;
            if (table.IsInHouseCard.Equals("Y"))
            {
                dataset.TableIsInhouseCard = true;
                int inhouseId = Int32.Parse(table.CardId);
                InhouseCardDTO inhouseCardDTO = InhouseCardDAO.GetInstance().ReadById(inhouseId);
                dataset.TableCardNumber = inhouseCardDTO.Name;
            }
        }
        private void AddDataVarsTableArchive(TableHeaderArchiveDTO table, JsonDataset dataset)
        {

        }

        /// <summary>
        /// Fills the status dataset from the Amadeus session, with the site, price level, terminal,
        /// waiters, operations profile, profile flags and table. Most blocks run only when the
        /// related id on the session is set. Terminal and its Profile are read without a null
        /// check, so the session must have a terminal.
        /// </summary>
        private void AddDataVars(AmadeusSessionDTO amaSession,JsonDataset dataset)
        {
            dataset.OrganizationName = orga.organization_name;
            dataset.OrganizationNumber = orga.organization_number;
            dataset.OrganizationBusinessdate = orga.businessdate.ToString();

            // The override site is shown as the situation only when both ids are set and they
            // differ; when the override equals the site, only the site fields below are filled.
            if ((amaSession.SiteOverrideId != null)
                && (amaSession.SiteId != null)
                && (amaSession.SiteId != amaSession.SiteOverrideId))
            {
                SiteDTO SiteOverrideDTO = amaSession.SiteOverride;
                dataset.SituationNumber = SiteOverrideDTO.Number;
                dataset.SituationName = SiteOverrideDTO.Name;
            }
            if (null != amaSession.SiteId)
            {
                SiteDTO site = amaSession.Site;
                dataset.SiteName = site.Name;
                dataset.SiteNumber = site.Number;
            }
            // The price level comes from AmadeusSessionManager; zero or a negative number means no
            // level, and the dataset fields stay unset.
            var out_pricelevelNumber = AmadeusSessionManager.GetInstance().GetPriceLevel(amaSession);
            if (out_pricelevelNumber > 0)
            {
                PriceLevelDTO priceLevelDTO = PriceLevelDAO.GetInstance().ReadByNumber(out_pricelevelNumber);
                if (priceLevelDTO != null)
                {
                    dataset.PricelevelNumber = priceLevelDTO.Number;
                    dataset.PricelevelName = priceLevelDTO.Name;
                }
            }
            TerminalDTO terminal = amaSession.Terminal;
            dataset.TerminalNumber = terminal.Number;
            dataset.TerminalName = terminal.Name;
            // An active transaction always shows "blocked"; only without a transaction does IsOpen
            // decide, so "Y" gives "open" and any other value gives "close".
            string state = "blocked";
            if (amaSession.TransactionId == null)
            {
                state = amaSession.IsOpen.Equals("Y") ? "open" : "close";
            }
            dataset.TerminalStatus = state;
            dataset.TerminalTapster = terminal.TapsterModeActive.Equals("Y") ? "active" : "inactive";

            //Waiter
            WaiterDTO Waiter = null;
            // The master waiter is read only inside this block, so it is never shown for a session
            // without a waiter.
            if (amaSession.WaiterId != null)
            {
                Waiter = amaSession.Waiter;
                dataset.WaiterNumber = Waiter.Number;
                dataset.WaiterName = Waiter.Name;
                if (amaSession.MasterwaiterId != null)
                {
                    WaiterDTO waiter = amaSession.Masterwaiter;
                    dataset.MasterwaiterNumber = waiter.Number;
                    dataset.MasterwaiterName = waiter.Name;
                }
            }

            // Operationsprofile (Override; TableProfile; Terminalalias; Waiter; Terminal)
            if (amaSession.OverrideProfile != null)
            {
                OperationsProfileDTO OverrideProfileDTO = amaSession.OverrideProfileFK;
                dataset.ProfileNumber = OverrideProfileDTO.Number;
                dataset.ProfileName = OverrideProfileDTO.Name;
            }
            else
            {
                // The first source that matches wins. ProfileNumber is set only when a profile was
                // found, but ProfileName is always assigned and becomes null when none matched.
                int? number = null;
                string name = null;
                if (amaSession.TableProfile != null)
                {
                    OperationsProfileDTO tableProfile = amaSession.TableProfileFK;
                    number = tableProfile.Number;
                    name = tableProfile.Name;
                }
                else if (amaSession.TerminalaliasId != null)
                {
                    // For a terminal alias the alias terminal's own Number and Name are used as
                    // the profile number and name.
                    TerminalDTO terminalalias = TerminalDAO.GetInstance().ReadById((int)amaSession.TerminalaliasId);
                    number = terminalalias.Number;
                    name = terminalalias.Name;
                }
                else if ((Waiter != null) && (Waiter.ProfileId != null))
                {
                    OperationsProfileDTO waiterProfile = Waiter.Profile;
                    number = waiterProfile.Number;
                    name = waiterProfile.Name;
                }
                else if (terminal.ProfileId != null)
                {
                    OperationsProfileDTO terminalProfile = terminal.Profile;
                    number = terminalProfile.Number;
                    name = terminalProfile.Name;
                }
                if (number != null)
                {
                    dataset.ProfileNumber = (int)number;
                }
                dataset.ProfileName = name;
            }

            //Profileflags
            if(AmadeusSessionManager.GetInstance().IsGuestNumber4TablemandatoryBefore(amaSession) ||
               AmadeusSessionManager.GetInstance().IsGuestNumber4TablemandatoryAfter(amaSession))
            {
                // Either the before or the after requirement switches the flag on; when neither
                // applies, the field is left as the dataset's default.
                dataset.ProfileGuestNumber = "on";
            }
            if(AmadeusSessionManager.GetInstance().IsPagerNumber4Tablemandatory(amaSession))
            {
                dataset.ProfilePagerNumber = "on";
            }

            //Table
            if (amaSession.TableheaderId != null)
            {
                // Only the table number is copied here; the fuller table fields come from
                // AddDataVarsTable.
                dataset.TableNumber = amaSession.Tableheader.TableNumber;
            }
        }

        /// <summary>
        /// Builds the "status" section with exactly one dataset. Session data is added only when a
        /// session exists, and the execution fields always come from the given Amadeus code and
        /// message.
        /// </summary>
        private JsonSection AssembleStatus(AmadeusSessionDTO session, string amaCode,string amamessage)
        {
            JsonSection result = new JsonSection();
            result.name = "status";

            JsonDataset dataset = new JsonDataset();
            result.dataset.Add(dataset);

            //Stammdaten
            if (session != null)
            {
                AddDataVars(session,dataset);
            }

            // The first digit of the code decides severity: "80000000" gives FAIL, a code starting
            // with "5" gives WARN, and anything else stays INFO.
            Severity severity = Severity.INFO;
            if(amaCode.StartsWith("8"))
            {
                severity = Severity.FAIL;
            }
            else if (amaCode.StartsWith("5"))
            {
                severity = Severity.WARN;
            }
            dataset.ExecutionSeverity = severity.ToString();
            dataset.ExecutionMessage = amamessage;
            // The code must be all digits and fit an int. "80000000" parses to 80000000, and a
            // non-numeric code throws here.
            dataset.ExecutionCode = int.Parse(amaCode);

            return result;
        }
        /// <summary>
        /// Builds the JSON reply into the given Results and returns the same object. The document
        /// always gets the status section, and subject sections are added only for a successful
        /// last result. resultList must hold at least one entry, because its last element is read
        /// without a check.
        /// </summary>
        public Results SetResults(Results results,List<Result> resultList,Command lastcommand, int terminalnr)
        {
            JsonBase jsonBase = new JsonBase();
            // A null command or a non-numeric messageId gives messageid 0 in the document.
            int.TryParse(lastcommand?.messageId, out int messageId);
            JsonDocument jsonDocument = new JsonDocument
            {
                name = "screen",
                messageid = messageId
            };
            jsonBase.document = jsonDocument;

            //userinterface status section
            Result lastResult = resultList[resultList.Count - 1];
            // The session is read once here and shared by the status section and every subject
            // section below; AssembleStatus accepts a null session, but the table and article
            // helpers cast session ids without checks.
            AmadeusSessionDTO amaSession = AmadeusSessionDAO.GetInstance().ReadByTerminalNumber(terminalnr, 
                new string[]{"Tableheader", 
                            "Operationsprofile", 
                            "Site", 
                            "Terminal", 
                            "WaiterNavigation", 
                            "Waiter",
                            "Terminal.Operationsprofile",
                            "SiteNavigation",
                            "O"});
            JsonSection statusSection = AssembleStatus(amaSession,lastResult.amadeusCode,lastResult.amadeusMessage);
            jsonDocument.section.Add(statusSection);
            
            // The JSON base and the final result list are attached before the subject sections are
            // added; the sections are added to the same document object, so they still reach
            // results.
            results.SetJsonBase(jsonBase);
            results.setResultList(resultList);
            // A result that is not SUCCESS produces only the status section, whatever its subject.
            if (lastResult.code == Code.SUCCESS)
            {
                JsonSection sectionSubject = null;
                switch (lastResult.subject)
                {
                    case Subjects.TABLE:
                        sectionSubject = AddSectionSubjectTable(lastcommand, lastResult.action, amaSession);
                        if (sectionSubject != null)
                        {
                            jsonDocument.section.Add(sectionSubject);
                        }
                        break;
                    // TERMINAL and WAITER results add no section beyond the status.
                    case Subjects.TERMINAL:
                        break;
                    case Subjects.ARTICLE:
                        List<JsonSection> sectionJsonSectionList = AddSectionSubjectArticle(lastcommand, lastResult.action, amaSession, lastResult);
                        if (sectionJsonSectionList != null)
                        {
                            foreach (JsonSection _sectionJsonSection in sectionJsonSectionList)
                            {
                                jsonDocument.section.Add(_sectionJsonSection);
                            }
                        }
                        // The tender list is added only when the command asked for it and the
                        // result carries at least three parameters, since indices 1 and 2 are
                        // read; with Length 3, [1] holds the tender articles and [2] the amounts
                        // keyed by id.
                        if (lastcommand.parameters.ContainsKey("tenderlist") && lastResult.parameters != null && lastResult.parameters.Length > 2 )
                        {
                            List<SalesArticleDTO> tenderList = (List<SalesArticleDTO>)lastResult.parameters[1];
                            Dictionary<long, long> amountlist = (Dictionary<long, long>)lastResult.parameters[2];
                            JsonSection jsonSection = JsonSectionCreate.TenderList(lastcommand,tenderList, amountlist);
                            if (jsonSection != null)
                            {
                                jsonDocument.section.Add(jsonSection);
                            }
                        }

                        break;
                    case Subjects.WAITER:
                        break;
                    case Subjects.FINANCE:
                        // Finance and function results add at most one section each, and only when
                        // the helper returns one.
                        sectionSubject = AddSectionSubjectFinance(lastcommand, lastResult.action, amaSession,lastResult);
                        if (sectionSubject != null)
                        {
                            jsonDocument.section.Add(sectionSubject);
                        }
                        break;
                    case Subjects.FUNCTION:
                        sectionSubject = AddSectionSubjectFunction(lastcommand, lastResult.action, amaSession, lastResult);
                        if (sectionSubject != null)
                        {
                            jsonDocument.section.Add(sectionSubject);
                        }
                        break;
                }
            }
            return results;
        }

        /// <summary>
        /// Collects the article sections for the last command. It reads the session's current table
        /// header with its data rows, sales articles and finance types, so the session must have a
        /// table. OPEN and CANCEL can add sections; every other action returns an empty list.
        /// </summary>
        private List<JsonSection> AddSectionSubjectArticle(Command lastcommand,Actions action, AmadeusSessionDTO amaSession, Result lastResult)
        {
            List<JsonSection> jsonSectionList = new List<JsonSection>();
            TableHeaderDTO tableheaderDTO = TableHeaderDAO.GetInstance().ReadById((int)amaSession.TableheaderId, 
                new string[] { 
                    "Tabledatas",
                    "Tabledatas.Salesarticle",
                    "Tabledatas.Financetype" });
            switch (action)
            {
                case Actions.OPEN:
                    // After a PLU booking, a missing "actualid" sends the whole table detail,
                    // while a set id sends only the delta for that one table row.
                    if (lastcommand.parameters.ContainsKey("bookplu"))
                    {
                        lastcommand.parameters.TryGetValue("actualid", out var out_val);
                        if (out_val == null)
                        {
                            jsonSectionList.Add(JsonSectionCreate.TableDetail(tableheaderDTO, "table.details"));
                        }
                        else
                        {
                            // The stored value must be a boxed long, or this cast throws.
                            long out_actual_tabledataid = (long)out_val;
                            TableDataDTO tableDataDTO = TableDataDAO.GetInstance().ReadById(out_actual_tabledataid, new string[] { "Salesarticle" });
                            jsonSectionList.Add(JsonSectionCreate.TableDetailDelta(tableheaderDTO, tableDataDTO));
                        }
                    }
                    else if(lastcommand.parameters.ContainsKey(ArticleCommandHandler._FROMSEARCH))
                    {
                        // Search is enabled only when the command has "search" set to "Y"; a
                        // missing key gives false.
                        bool searchEnable = lastcommand.parameters.ContainsKey("search") &&
                            lastcommand.parameters["search"].Equals("Y");
                        // Results from MeccodeGroup (PLU-Dialog)
                        if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_MECGROUP_LIST.ToString()))
                        {
                            List<MeccodeGroupDTO> meccodeGroupList = (List<MeccodeGroupDTO>)lastResult.parameters[1];
                            jsonSectionList.Add(JsonSectionCreate.MecGroupList(lastcommand, meccodeGroupList, searchEnable));
                        }
                        else if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_MEC_LIST.ToString()))
                        {
                            List<MeccodeDTO> meccodeList = (List<MeccodeDTO>)lastResult.parameters[1];
                            jsonSectionList.Add(JsonSectionCreate.MecCodeList(lastcommand, meccodeList, searchEnable));
                        }
                        else if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_MEC_ARTICLE_LIST.ToString()))
                        {
                            List<SalesArticleDTO> articleList = (List<SalesArticleDTO>)lastResult.parameters[1];
                            Dictionary<long, long> amountlist = (Dictionary<long, long>)lastResult.parameters[2];
                            // Both the mec article list and the plain article list are rendered by
                            // the same PluList section.
                            jsonSectionList.Add(JsonSectionCreate.PluList(lastcommand, articleList, amountlist, searchEnable));
                        }
                        else if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_ARTICLE_LIST.ToString()))
                        {
                            List<SalesArticleDTO> articleList = (List<SalesArticleDTO>)lastResult.parameters[1];
                            Dictionary<long, long> amountlist = (Dictionary<long, long>)lastResult.parameters[2];
                            jsonSectionList.Add(JsonSectionCreate.PluList(lastcommand, articleList, amountlist, searchEnable));
                        }
                        else if(lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_FINANCECAT_LIST.ToString()))
                        {
                            List<FinanceCategoryDTO> financecatList = (List<FinanceCategoryDTO>)lastResult.parameters[1];
                            jsonSectionList.Add(JsonSectionCreate.FinanceCatList(lastcommand,financecatList, searchEnable));
                        }
                        else if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_FINANCE_LIST.ToString()))
                        {
                            List<FinanceTypeDTO> financeList = (List<FinanceTypeDTO>)lastResult.parameters[1];
                            jsonSectionList.Add(JsonSectionCreate.FinanceTypeList(lastcommand, financeList, searchEnable));
                        }
                        else if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_WAITER_LIST.ToString()))
                        {
                            List<WaiterDTO> waiterList = (List<WaiterDTO>)lastResult.parameters[1];
                            jsonSectionList.Add(JsonSectionCreate.WaiterList(lastcommand, waiterList, searchEnable));
                        }
                        else if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_PRICELEVEL_LIST.ToString()))
                        {
                            List<PriceLevelDTO> priceLevelList = (List<PriceLevelDTO>)lastResult.parameters[1];
                            jsonSectionList.Add(JsonSectionCreate.PriceLevelList(lastcommand, priceLevelList, searchEnable));
                        }
                        else if (lastResult.amadeusCode.Equals(CodeDefinition.ARTICLE_BOOK_SORTORDER_LIST.ToString()))
                        {
                            List<SortOrderDTO> sortOrderList = (List<SortOrderDTO>)lastResult.parameters[1];
                            jsonSectionList.Add(JsonSectionCreate.SortOrderList(lastcommand, sortOrderList, searchEnable));
                        }
                    }
                    break;
                case Actions.CANCEL:
                    // A cancel sends table sections only when no cancellation reasons were
                    // requested, a previous id is present and the table number is not "*".
                    if (!lastcommand.parameters.ContainsKey("cancellationreasons") && lastcommand.parameters.ContainsKey("previousid") && !tableheaderDTO.TableNumber.Equals("*"))
                    {
                        if (lastcommand.parameters.ContainsKey("cancelimmidate") || lastcommand.parameters.ContainsKey("canceltabledata"))
                        {
                            lastcommand.parameters.TryGetValue("canceltabledata",out var value);
                            // The "canceltabledata" value is cast to the table data reference
                            // type; if only "cancelimmidate" is present, value is null here.
                            JsonSection jsonSection = JsonSectionCreate.TableDetailDelta(tableheaderDTO, (global::quaridex.Booking.ITableDataRef)value);
                            if(jsonSection != null)
                                jsonSectionList.Add(jsonSection);
                            // The delta is followed by a full refresh of the table details, and
                            // either section is skipped when it comes back null.
                            JsonSection jsonSection2 = JsonSectionCreate.TableDetail(tableheaderDTO, "table.details.refresh");
                            if (jsonSection2 != null)
                                jsonSectionList.Add(jsonSection2);
                            return jsonSectionList;
                        }
                    }
                    break;
                case Actions.SHOW:
                case Actions.NEXT:
                default:
                    break;
            }
            return jsonSectionList;
        }

        /// <summary>
        /// Returns the section for a table command. OPEN without an id lists the tables of the
        /// session's waiter, and OPEN with an id shows the current table's details. Every other
        /// action returns null.
        /// </summary>
        private JsonSection AddSectionSubjectTable(Command lastcommand, Actions action, AmadeusSessionDTO amaSession)
        {
            switch (action)
            {
                case Actions.OPEN:
                    if (String.IsNullOrEmpty(lastcommand.id))
                    {
                        // Table-List
                        WaiterDTO waiterDTO = WaiterDAO.GetInstance().ReadById((int)amaSession.WaiterId);
                        // The table list depends on the waiter and on whether the session's
                        // station is protected; WaiterId is cast without a check, so the session
                        // must have a waiter.
                        var tlist = TableHeaderManager.GetInstance().GetTableHeader(waiterDTO, AmadeusSessionManager.GetInstance().IsProtectedStation(amaSession));
                        return JsonSectionCreate.TableList(tlist);
                    }
                    else
                    {
                        // Table-Items
                        TableHeaderDTO tableheaderDTO = TableHeaderDAO.GetInstance().ReadById((int)amaSession.TableheaderId, 
                            new string[] { 
                                "Tabledatas",
                                "Tabledatas.Salesarticle",
                                "Tabledatas.Financetype" }); 
                        return JsonSectionCreate.TableDetail(tableheaderDTO, "table.details");
                    }
                case Actions.SHOW:
                case Actions.NEXT:
                case Actions.CLOSE:
                case Actions.TAKEAWAY:
                case Actions.SPLIT:
                default:
                    return null;
            }
        }

        private JsonSection AddSectionSubjectFunction(Command lastcommand, Actions action, AmadeusSessionDTO amaSession, Result lastResult)
        {
            // The section is passed through only when parameters[2] is exactly of type
            // JsonSection; a derived type or fewer than three parameters gives null.
            if (lastResult.parameters.Length > 2 && lastResult.parameters[2].GetType() == typeof(JsonSection))
            {
                return (JsonSection)lastResult.parameters[2];
            }
            return null;
        }

        /// <summary>
        /// Only an OPEN without an id (null, empty or blank) yields a section, built from the
        /// tender types that processing put in parameters[0]; every other case gives null.
        /// </summary>
        private JsonSection AddSectionSubjectFinance(Command lastcommand, Actions action, AmadeusSessionDTO amaSession, Result lastResult)
        {
            switch (action)
            {
                case Actions.OPEN:
                    if (lastcommand.id == null || lastcommand.id.Trim().Length == 0)
                    {
                        //collects all tendertypes for json-format
                        List<global::quaridex.HelperClasses.FinanceTypeForJson> financeTypeForJsons = (List<global::quaridex.HelperClasses.FinanceTypeForJson>)lastResult.parameters[0];
                        // A null list, like any other action, gives no finance section.
                        if (financeTypeForJsons != null)
                        {
                            // Taketype-List
                            return JsonSectionCreate.FinanceTypeList(lastcommand,financeTypeForJsons);
                        }
                    }
                    break;
                default:
                    break;
            }
            return null;
        }
    }
}
