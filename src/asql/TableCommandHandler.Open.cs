using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// Opening a table and what the session does with the open table: next free table, take-away,
    /// address and splitting.
    /// </summary>
    public sealed partial class TableCommandHandler
    {
        /// <summary>
        /// Without an id the waiter's table list is asked for. With one, the table held by the
        /// session is finalized and left, and the waiter's open table of that number is taken up,
        /// or created. "vnr" (a voucher number) and "rksv" are kept on the table's Params.
        /// </summary>
        private List<Result> OpenTable(Command command, AmadeusSessionDTO amaSession, bool withvoucher, bool rksv)
        {
            List<Result> results = new List<Result>();
            Result result = CheckRights.IsInvalidSession(command, amaSession, true) ?? CheckRights.IsTerminalNotStarted(command, amaSession);
            if (result != null)
            {
                results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_INVALID_SESSION, Severity.FAIL, Code.INVALID_SESSION));
                return results;
            }
            if (string.IsNullOrEmpty(command.id))
            {
                results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_LIST_OK, Severity.INFO, Code.SUCCESS));
                return results;
            }
            if (amaSession.Tableheader != null && amaSession.Tableheader.TableNumber != command.id)
            {
                BookingManagerImpl.GetInstance().FinalizeBookings(amaSession, new List<TableHeaderDTO> { amaSession.Tableheader }, true, false);
            }
            TableHeaderDTO table = BookingManagerImpl.GetInstance().OpenTable(command.id, amaSession, true);
            if (table == null)
            {
                results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_NOT_ALLOWED, Severity.FAIL, Code.INVALID_TABLE, null, command.id));
                return results;
            }
            if (withvoucher || rksv)
            {
                table.Params = (withvoucher ? "vnr=" + command.parameters["vnr"] + ";" : "") + (rksv ? "rksv=Y;" : "");
                TableHeaderDAO.GetInstance().CreateUpdate(table);
            }
            TableHeaderDTO previous = amaSession.Tableheader;
            amaSession.Tableheader = table;
            result = CheckRights.IsTableOpenBlocked(command, amaSession);
            if (result != null)
            {
                amaSession.Tableheader = previous;
                results.Add(result);
                return results;
            }
            amaSession.TableheaderId = table.Id;
            TableProfileManager.GetInstance().SetAmadeusSessionTableProfile(amaSession, table);
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_OK, Severity.INFO, Code.SUCCESS, new object[] { table.TableNumber }, table.TableNumber));
            return results;
        }

        /// <summary>
        /// Opens the lowest table number from 1 up that no open table uses.
        /// </summary>
        private List<Result> NextTable(Command command, AmadeusSessionDTO amaSession)
        {
            HashSet<string> used = new HashSet<string>(TableHeaderDAO.GetInstance()
                .ReadHeaderFromTypeNumberDocumentWaiter(AccountingType.OPENTABLE.ToString(), null, 0, null).Select(t => t.TableNumber));
            int next = 1;
            while (used.Contains(next.ToString()))
            {
                next++;
            }
            command.id = next.ToString();
            return OpenTable(command, amaSession, false, false);
        }

        /// <summary>
        /// The session's open table, or the failure result when there is none or it is billed.
        /// </summary>
        private Result OpenTableOf(Command command, AmadeusSessionDTO amaSession, CodeDefinition noTable, CodeDefinition closed)
        {
            if (amaSession.Tableheader == null || amaSession.WaiterId == null)
            {
                return CheckRights.GetResult(command, noTable, Severity.FAIL, Code.INVALID_SESSION);
            }
            if (amaSession.Tableheader.Document != 0)
            {
                return CheckRights.GetResult(command, closed, Severity.FAIL, Code.INVALID_TABLE, null, amaSession.Tableheader.TableNumber);
            }
            return null;
        }

        /// <summary>
        /// TAKEAWAY ON|OFF marks the open table as a take-away table (its TableType) or back as a
        /// standard one; the terminal must allow take-away.
        /// </summary>
        private List<Result> SetTakeaway(Command command, AmadeusSessionDTO amaSession)
        {
            Result result = OpenTableOf(command, amaSession, CodeDefinition.TABLE_TAKEAWAY_INVALID_SESSION, CodeDefinition.TABLE_TAKEAWAY_TABLE_CLOSED)
                ?? CheckRights.HasSessionParam(command, amaSession, CodeDefinition.TABLE_OPEN_NOT_ALLOWED, ParameterDefinition.TerminalInputSettings.TAKE_AWAY_ALLOWED.ToString());
            if (result == null)
            {
                TableHeaderDTO table = amaSession.Tableheader;
                table.TableType = "off".Equals(command.id, StringComparison.OrdinalIgnoreCase) ? "STANDARD" : "TAKEAWAY";
                TableHeaderDAO.GetInstance().CreateUpdate(table);
                result = CheckRights.GetResult(command, CodeDefinition.TABLE_TAKEAWAY_OK, Severity.INFO, Code.SUCCESS, null, table.TableNumber, table.TableType);
            }
            return new List<Result> { result };
        }

        /// <summary>
        /// ADDRESS text writes the address onto the open table's description.
        /// </summary>
        private List<Result> SetAddress(Command command, AmadeusSessionDTO amaSession)
        {
            Result result = OpenTableOf(command, amaSession, CodeDefinition.TABLE_SETADDRESS_INVALID_SESSION, CodeDefinition.TABLE_SETADDRESS_NOT_ALLOWED);
            if (result == null)
            {
                amaSession.Tableheader.Description = command.id;
                TableHeaderDAO.GetInstance().CreateUpdate(amaSession.Tableheader);
                result = CheckRights.GetResult(command, CodeDefinition.TABLE_SETADDRESS_OK, Severity.INFO, Code.SUCCESS, null, amaSession.Tableheader.TableNumber, command.id);
            }
            return new List<Result> { result };
        }

        /// <summary>
        /// SPLIT TABLE a TABLE b ALL moves every booking of the waiter's open table a onto table b;
        /// without ALL only the bookings the session marked (SplittableIds). SEPARATE makes b a
        /// split of a. Payments stay; each move is written to the split journal; the session then
        /// holds table b.
        /// </summary>
        private List<Result> SplitTable(Command command, AmadeusSessionDTO amaSession)
        {
            List<Result> results = new List<Result>();
            Dictionary<string, object> p = command.parameters ?? new Dictionary<string, object>();
            bool all = p.ContainsKey("all");
            string target = p.ContainsKey("table") ? (string)p["table"] : null;
            if (amaSession.WaiterId == null)
            {
                results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_SPLIT_INVALID_SESSION, Severity.FAIL, Code.INVALID_SESSION));
                return results;
            }
            TableHeaderDTO source = string.IsNullOrEmpty(command.id) ? amaSession.Tableheader : BookingManagerImpl.GetInstance().OpenTable(command.id, amaSession, false);
            List<TableDataDTO> rows = source == null ? new List<TableDataDTO>() : TableDataDAO.GetInstance().ReadAllFromTableHeader(source.Id)
                .Where(td => td.ArticleId != 0 && (all || AmadeusSessionManager.GetInstance().ContainsSplitTableId(amaSession, td.Id))).ToList();
            if (source == null || string.IsNullOrEmpty(target) || target == source.TableNumber || rows.Count == 0)
            {
                results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_SPLIT_INVALID_INPUT, Severity.FAIL, Code.INVALID_INPUT, null, command.id, target));
                return results;
            }
            if ("Y".Equals(source.IsInHouseCard))
            {
                results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_SPLIT_NOT_ALLOWED_INHOUSE, Severity.FAIL, Code.NOTALLOWED, null, source.TableNumber));
                return results;
            }
            TableHeaderDTO dest = BookingManagerImpl.GetInstance().OpenTable(target, amaSession, true);
            if (p.ContainsKey("separate") && dest.SplitId == null)
            {
                dest.SplitId = (int)source.Id;
                TableHeaderDAO.GetInstance().CreateUpdate(dest);
            }
            WaiterDTO waiter = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.Value);
            foreach (TableDataDTO td in rows)
            {
                td.TableheaderId = dest.Id;
                TableDataDAO.GetInstance().CreateUpdate(td);
                JournalMove(amaSession, waiter, source, dest, td, all);
            }
            amaSession.SplittableIds = null;
            amaSession.TableheaderId = dest.Id;
            amaSession.Tableheader = dest;
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            results.Add(CheckRights.GetResult(command, CodeDefinition.TABLE_SPLIT_OK, Severity.INFO, Code.SUCCESS, null, source.TableNumber, dest.TableNumber, rows.Count));
            return results;
        }

        /// <summary>
        /// Writes the move of booking td from table source to table dest by the waiter to the split journal.
        /// </summary>
        internal static void JournalMove(AmadeusSessionDTO amaSession, WaiterDTO waiter, TableHeaderDTO source, TableHeaderDTO dest, TableDataDTO td, bool all)
        {
            SplitJournalDAO.GetInstance().CreateUpdate(new SplitJournalDTO
            {
                OrganizationId = orga.GetOrgNumberNegative(),
                Businessdate = (orga.businessdate ?? DateTime.Today).Date,
                Zcount = source.Zcount ?? orga.zcount,
                Timestamp = DateTime.Now,
                Source = (int)source.Id,
                Target = (int)dest.Id,
                TabledataId = (int)td.Id,
                WaiterId = waiter.Id,
                WaiterteamId = waiter.Waiterteam1Id,
                WaiterpersonId = waiter.PersonId,
                MasterwaiterId = amaSession.MasterwaiterId,
                Targetname = dest.TableNumber,
                Allarticles = all ? "Y" : "N"
            });
        }
    }
}
