/*
 * Runs a batch of commands inside one shared transaction and gathers every result into one list.
 * The public Process optionally logs each command's fields, opens a TransactionScope, and passes
 * each command through the private Process to Interpret. Interpret picks a handler singleton by
 * the command's subject, or by its action when no subject case matches. The class is a singleton
 * reached through GetInstance, and elapsed times are logged at trace level.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Transactions;
using NLog;

namespace quaridex.asql
{
    internal class ASQLProcess
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created eagerly when the type is first used; because the constructor is private,
        /// GetInstance is the only way to reach an instance.
        /// </summary>
        private static readonly ASQLProcess _instance = new ASQLProcess();

        private ASQLProcess()
        {
        }

        public static ASQLProcess GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Results keep the input order: all results for the first command come before those for
        /// the second, and so on. An empty list still opens and completes a scope and returns an
        /// empty list. A null list throws when the loop starts.
        /// </summary>
        public List<Result> Process(List<Command> commands)
        {
            Stopwatch stopwatch2 = new Stopwatch();

            stopwatch2.Start();

            var results = new List<Result>();

            // The per-command dump runs only when trace logging is enabled. Entries are numbered
            // from 1, so the second command logs lines such as "2.command.action = ...".
            if (logger.IsTraceEnabled)
            {
                var i = 1;
                foreach (var command in commands)
                {
                    logger.Debug(@"{0}.command.action = {1}", i.ToString(), command.action);
                    logger.Debug(@"{0}.command.subject = {1}", i.ToString(), command.subject);
                    logger.Debug(@"{0}.command.id = {1}", i.ToString(), command.id);

                    // Parameters are enumerated as key/value pairs, one log line each. A null or
                    // empty collection gets a single line instead.
                    if (command.parameters != null && command.parameters.Count > 0)
                    {
                        foreach (var param in command.parameters)
                        {
                            logger.Debug(
                                i.ToString() + ".command.parameters(" + param.Key + " , " + param.Value + ")");
                        }
                    }
                    else
                        logger.Debug(@"{0}.command.parameters == null or empty", i.ToString());

                    logger.Debug(@"{0}.command.deviceId = {1}", i.ToString(), command.deviceId);
                    logger.Debug(@"{0}.command.xmlData = {1}", i.ToString(), command.xmlData);
                    logger.Debug(@"{0}.command.messageId = {1}", i.ToString(), command.messageId);

                    i++;
                }
            }

            // ReadUncommitted lets the handlers read rows that other transactions have changed but
            // not yet committed. With Required, the scope joins an existing ambient transaction
            // instead of starting its own.
            var overallTransactionOptions = new TransactionOptions
                {IsolationLevel = IsolationLevel.ReadUncommitted};

            using (var scope =
                new TransactionScope(TransactionScopeOption.Required, overallTransactionOptions))
            {
                foreach (var command in commands)
                {
                    // Handlers run one after another in the same scope, so later commands see the
                    // changes made by earlier ones in this batch.
                    results.AddRange(Process(command));
                }

                // Complete must be the last step inside the scope. If any handler throws before
                // this line, the scope is disposed uncompleted, the whole batch rolls back, and
                // the exception propagates.
                scope.Complete();
            }

            stopwatch2.Stop();
            logger.Log(LogLevel.Trace,
                "Zeit im Process: " + stopwatch2.ElapsedMilliseconds);
            return results;
        }

        private List<Result> Process(Command command)
        {
            return Interpret(command);
        }

        /// <summary>
        /// The result comes from one of two paths. For a listed subject, the handler's returned
        /// list becomes the result as is, and res stays null. For any other subject, the action
        /// picks one ActionsActionHandler method, and its single Result is added to an empty list.
        /// For example, an unmatched subject with action PING yields a list holding exactly one
        /// result.
        /// </summary>
        private List<Result> Interpret(Command command)
        {
            Stopwatch stopwatch = new Stopwatch();

            stopwatch.Start();

            Result res = null;

            var results = new List<Result>();

            switch (command.subject)
            {
                case Subjects.ORGANIZATION:
                    res = null;
                    results = OrganizationCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.USER:
                    res = null;
                    results = UserCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.REPLICATION:
                    res = null;
                    results = ReplicationCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.TERMINAL:
                    res = null;
                    results = TerminalCommandHandler.GetInstance().HandleCommand(command);
                    break;
                case Subjects.DRINKDISPENSER:
                    results = (DrinkdispenserCommandHandler.getInstance().handleCommand(command));
                    res = null;
                    break;
                // This case alone logs the elapsed time just before and just after the handler
                // call, which isolates how long the handler itself takes.
                case Subjects.WAITER:

                    logger.Log(LogLevel.Trace,
                        "Zeit vor HandleCommand: " + stopwatch.ElapsedMilliseconds);
                    results = WaiterCommandHandler.GetInstance().HandleCommand(command);
                    logger.Log(LogLevel.Trace,
                        "Zeit nach HandleCommand: " + stopwatch.ElapsedMilliseconds);
                    res = null;
                    break;
                case Subjects.TABLE:
                    res = null;
                    results = TableCommandHandler.GetInstance().HandleCommand(command);
                    break;
                case Subjects.MONITOR:
                    res = null;
                    results = MonitorCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.ARTICLE:
                    res = null;
                    results = ArticleCommandHandler.GetInstance().HandleCommand(command);
                    break;
                case Subjects.FINANCE:
                    res = null;
                    results = FinanceCommandHandler.GetInstance().HandleCommand(command);
                    break;
                case Subjects.ROOM:
                    res = null;
                    results = RoomCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.INTERFACE:
                    res = null;
                    results = RmiCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.PRINTER:
                    res = null;
                    results = PrinterCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.SLIP:
                    res = null;
                    results = SlipCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.FUNCTION:
                    res = null;
                    results = FunctionCommandHandler.getInstance().HandleCommand(command);
                    break;
                case Subjects.BILL:
                    res = null;
                    results = BillCommandHandler.GetInstance().HandleCommand(command);
                    break;
                case Subjects.HELP:
                    res = null;
                    results = HelpCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.CURRENCY:
                    res = null;
                    results = CurrencyCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.LANGUAGE:
                    res = null;
                    results = LanguageCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.OUTPUT:
                    res = null;
                    results = OutputCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.NEWS:
                    res = null;
                    results = NewsCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.ACF:
                    res = null;
                    results = AcfCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.WEB:
                    res = null;
                    results = WebCommandHandler.getInstance().handleCommand(command);
                    break;
                case Subjects.BUSINESS:
                    results = BusinessClosingCommandHandler.getInstance().handleCommand(command);
                    res = null;
                    break;

                // Only reached when the subject matches none of the cases above; the action then
                // decides the outcome.
                default:
                    switch (command.action)
                    {
                        case Actions.CIAO:
                            res = ActionsActionHandler.getInstance().handleActionCiao(command);
                            break;
                        case Actions.JOKE:
                            res = ActionsActionHandler.getInstance().handleActionJoke(command);
                            break;
                        case Actions.PING:
                            res = ActionsActionHandler.getInstance().handleActionPing(command);
                            break;
                        case Actions.VERSION:
                            res = ActionsActionHandler.getInstance().handleActionVersion(command);
                            break;
                        case Actions.IMPORT:
                            res = ActionsActionHandler.getInstance().handleActionImport(command);
                            break;
                        case Actions.SET:
                            res = ActionsActionHandler.getInstance().handleActionSet(command);
                            break;
                        case Actions.STATUS:
                            res = ActionsActionHandler.getInstance().handleActionStatus(command);
                            break;

                        // If neither the subject nor the action matches, res stays null and
                        // Interpret returns an empty list for this command.
                        default:
                            res = null;
                            break;
                    }

                    break;
            }

            // Only the action-based branch ever sets res, so subject handlers' lists are never
            // extended here.
            if (res != null)
            {
                results.Add(res);
            }

            stopwatch.Stop();
            logger.Log(LogLevel.Trace, "Zeit in Interpret: " + stopwatch.ElapsedMilliseconds);

            return results;
        }

        /// <summary>
        /// Checks the command's device with the terminal handler and adds any non-routine answers
        /// to the caller's list. It sends a USE/TERMINAL command carrying the same deviceId.
        /// </summary>
        private void HandleTerminalRequest(Command command, List<Result> results)
        {
            // only execute when terminal is defined in request
            if (command.deviceId == null)
            {
                return;
            }

            // ignore terminal/initialize
            if (command.subject == Subjects.TERMINAL && command.action == Actions.INITIALIZE)
            {
                return;
            }

            var inquire = new Command(Actions.USE, Subjects.TERMINAL, command.deviceId);

            // evaluate result
            var tmpResults = TerminalCommandHandler.GetInstance().HandleCommand(inquire);
            // A single INFO result means the terminal check passed, and nothing is added. Two
            // results, or one WARNING, are all appended.
            if (tmpResults.Count == 1 && tmpResults[0].severity == Severity.INFO) return;

            // add results if some errors or warnings occurred
            results.AddRange(tmpResults);
        }
    }
}
