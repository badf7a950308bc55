/*
 * Works on the article rows of open tables so that monitors can track them through zones.
 * handleCommand reads the open tables, which can be narrowed to one table number, and flattens
 * their article rows. It then applies each given id filter and the time filter, and acts on what
 * remains: MONITOR writes the zone to every selected row and stores a history record for each,
 * STATUS and SHOW only select rows, and PRINT sends the rows to print one table at a time. Every
 * action answers with the selected rows and one text line per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// Kitchen/bar monitor on the article rows of the open tables. MONITOR zone [filters] moves the
    /// selected rows into a zone (prezone, inzone, calledzone, workzone, servzone, outzone,
    /// cancelled) and records each move; MONITOR STATUS zone [filters] lists the rows in a zone
    /// (rows never moved are in prezone); MONITOR PRINT [filters] prints the selected rows per
    /// table; SEARCH MONITOR lists every row a monitor has moved. Filters: table number, event,
    /// article, waiter, sortorder, site and situation ids, and time (rows booked since then).
    /// </summary>
    internal sealed class MonitorCommandHandler
    {
        /// <summary>
        /// A row that has never been moved has no Monitoringstate and is treated as being in this
        /// zone.
        /// </summary>
        private const string PREZONE = "prezone";
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly MonitorCommandHandler _instance = new MonitorCommandHandler();
        /// <summary>
        /// Each filter key maps to the row field it compares, and a null event number compares as
        /// 0.
        /// </summary>
        private static readonly Dictionary<string, Func<TableDataDTO, long>> filters = new Dictionary<string, Func<TableDataDTO, long>>
        {
            ["event"] = t => t.EventNumber ?? 0, ["article"] = t => t.ArticleId, ["waiter"] = t => t.WaiterId,
            ["sortorder"] = t => t.SortorderId, ["site"] = t => t.SiteId, ["situation"] = t => t.SituationId
        };
        private MonitorCommandHandler() { }
        public static MonitorCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("MonitorCommandHandler()", command);
            SyrotecSessionDTO session = SyrotecSessionManager.GetInstance().GetSyrotecsession(command);
            if (session == null)
                return Fail(command, CodeDefinition.MONITOR_INVALID_SESSION, Code.INVALID_SESSION);
            Dictionary<string, object> p = command.parameters ?? new Dictionary<string, object>();
            string table = p.ContainsKey("table") ? (string)p["table"] : null;
            // Only tables whose Document is 0 are read, either all of them or only those with the
            // given number.
            List<TableHeaderDTO> tables = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(null, table, 0, null, "Tabledatas");
            // An unknown table number fails, but with no table number an empty result is still a
            // success.
            if (table != null && tables.Count == 0)
                return Fail(command, CodeDefinition.MONITOR_INVALID_TABLE, Code.INVALID_TABLE);
            // Rows with ArticleId 0, which are the finance rows, are never shown on the monitor.
            IEnumerable<(TableHeaderDTO table, TableDataDTO data)> rows = tables.SelectMany(t => t.Tabledatas.Where(d => d.ArticleId != 0).Select(d => (t, d)));
            foreach (var f in filters.Where(f => p.ContainsKey(f.Key)))
            {
                // Filter values must be strings holding whole numbers, and any value that is not
                // fails the whole command.
                if (!long.TryParse((string)p[f.Key], out long value))
                    return Fail(command, CodeDefinition.MONITOR_INVALID_INPUT, Code.INVALID_INPUT);
                rows = rows.Where(r => f.Value(r.data) == value).ToList();
            }
            if (p.ContainsKey("time"))
            {
                if (!DateTime.TryParse((string)p["time"], out DateTime since))
                    return Fail(command, CodeDefinition.MONITOR_INVALID_INPUT, Code.INVALID_INPUT);
                // Only rows booked at or after the given time are kept.
                rows = rows.Where(r => r.data.Bookdatetime >= since);
            }
            string zone = p.ContainsKey("zone") ? (string)p["zone"] : null;
            List<(TableHeaderDTO table, TableDataDTO data)> selected;
            switch (command.action)
            {
                case Actions.MONITOR:
                    selected = rows.ToList();
                    // All rows moved by one command share a single timestamp and record the
                    // terminal as their source.
                    DateTime now = DateTime.Now;
                    foreach (var r in selected)
                    {
                        r.data.Monitoringstate = zone;
                        r.data.MonitoringstateDatetime = now;
                        r.data.MonitoringstateSource = session.TerminalId;
                        TableDataDAO.GetInstance().CreateUpdate(r.data);
                        // Each move also writes a history record, so the earlier states of a row
                        // remain available.
                        MonitoringStateDAO.GetInstance().CreateUpdate(new MonitoringStateDTO
                            { OrganizationId = orga.GetOrgNumberNegative(), SourceId = session.TerminalId, Statedatetime = now, State = zone, TabledataId = r.data.Id });
                    }
                    break;
                case Actions.STATUS:
                    // A row with no state matches "prezone". Because the comparison value is never
                    // null, a command without a zone selects nothing.
                    selected = rows.Where(r => zone == (r.data.Monitoringstate ?? PREZONE)).ToList();
                    break;
                case Actions.SHOW:
                    selected = rows.Where(r => r.data.Monitoringstate != null).ToList();
                    break;
                case Actions.PRINT:
                    // Cancelled rows are never printed. Each table's rows are sent as one print
                    // job.
                    selected = rows.Where(r => r.data.Monitoringstate != "cancelled").ToList();
                    foreach (var g in selected.GroupBy(r => r.table.Id))
                        PrintersThread.GetInstance().PrintTableDatas(null, g.First().table, g.Select(r => r.data).ToList());
                    break;
                default:
                    return Fail(command, CodeDefinition.UNKNOWN_COMMAND, Code.UNKNOWN_OPTION);
            }
            List<TableDataDTO> datas = selected.Select(r => r.data).ToList();
            Result result = CheckRights.GetResult(command, CodeDefinition.MONITOR_OK, Severity.INFO, Code.SUCCESS, null, new object[] { datas });
            // Each line reads table number, count, article name and zone, for example "12 2x Soup
            // prezone".
            result.amadeusMessage = string.Join("\n", selected.Select(r => r.table.TableNumber + " " + r.data.Count + "x " + r.data.Articlename + " " + (r.data.Monitoringstate ?? PREZONE)));
            return new List<Result> { result };
        }

        private static List<Result> Fail(Command command, CodeDefinition code, Code c)
        {
            return new List<Result> { CheckRights.GetResult(command, code, Severity.FAIL, c, null, new object[] { command.id }) };
        }
    }
}
