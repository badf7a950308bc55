using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class CloseBusinessHandler : IFunctionHandler
    {
        /// <summary>
        /// Must stay above the instance field so the logger is assigned before the constructor
        /// runs.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly CloseBusinessHandler _instance = new CloseBusinessHandler();

        private CloseBusinessHandler()
        {
        }

        /// <summary>
        /// Every call returns one shared object, never null after type initialization.
        /// </summary>
        public static CloseBusinessHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Day-end closing: refused while an open table still holds bookings, or when p1 names a
        /// day other than the business day. Logs the closing, moves the closed day's documents into
        /// the archive, then moves the organisation to the next business day with the next z-count.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            DateTime businessDate = (orga.businessdate ?? DateTime.Today).Date;
            string p1 = FunctionReply.Param(command, "p1");
            if (p1 != null && (!DateTime.TryParse(p1, out DateTime day) || day.Date != businessDate))
            {
                return FunctionReply.Fail(command, CodeDefinition.CLOSE_BUSINESS_WRONGDATE, Code.INVALID_INPUT, funcStr);
            }
            if (TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(AccountingType.OPENTABLE.ToString(), null, 0, null, "Tabledatas").Any(t => t.Id != 0 && t.Tabledatas.Count != 0))
            {
                return FunctionReply.Fail(command, CodeDefinition.CLOSE_BUSINESS_ACTIVE, Code.NOTPOSSIBLE, funcStr);
            }
            WaiterDTO waiter = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault());
            CloseBusinesslogDTO log = new CloseBusinesslogDTO
            {
                OrganizationId = orga.GetOrgNumberNegative(),
                WaiterId = amaSession.WaiterId.GetValueOrDefault(),
                WaiterpersonId = waiter?.PersonId ?? 0,
                MasterwaiterId = amaSession.MasterwaiterId,
                Executiondate = DateTime.Now,
                OriginalDate = businessDate,
                NewDate = businessDate.AddDays(1),
                NewZcount = orga.zcount + 1,
                Closetables = "N"
            };
            CloseBusinesslogDAO.GetInstance().CreateUpdate(log);
            ArchiveDocuments();
            // The organisation lives in the master database, outside the batch's transaction.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                OrganizationsDTO organization = OrganizationsDAO.GetInstance().ReadById(orga.GetOrgNumberNegative());
                if (organization != null)
                {
                    organization.BusinessDate = log.NewDate;
                    organization.Zcount = log.NewZcount;
                    OrganizationsDAO.GetInstance().CreateUpdate(organization);
                }
                scope.Complete();
            }
            orga.businessdate = log.NewDate;
            orga.zcount = log.NewZcount;
            return FunctionReply.One(command, CodeDefinition.BUSINESS_CLOSE_OK, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { log.NewDate.ToShortDateString(), log.NewZcount });
        }

        /// <summary>
        /// Moves every header of the closing z-count but the open tables (bills, cancelled bills,
        /// credit notes..) with its rows into the archive: the header keeps its id in the archive's
        /// Id, the rows keep theirs (so their reference ids stay valid) under the archive header's
        /// key. Sessions pointing at a moved header no longer do.
        /// </summary>
        private static void ArchiveDocuments()
        {
            List<TableHeaderDTO> documents = TableHeaderDAO.GetInstance().ReadAllWithoutZero()
                .Where(t => t.Zcount == orga.zcount && !AccountingType.OPENTABLE.ToString().Equals(t.AccountingType)).ToList();
            foreach (TableHeaderDTO header in documents)
            {
                TableHeaderArchiveDAO.GetInstance().CreateUpdate(TableHeaderManager.Copy(header, new TableHeaderArchiveDTO()));
                long archiveId = TableHeaderArchiveDAO.GetInstance().ReadById(header.Id).TableheaderarchiveId;
                List<TableDataDTO> rows = TableDataDAO.GetInstance().ReadAllFromTableHeader(header.Id);
                TableDataArchiveDAO.GetInstance().CreateAllKeepingIds(rows.Select(r => TableHeaderManager.Copy(r, new TableDataArchiveDTO { TableheaderarchiveId = archiveId })).ToList());
                TableDataDAO.GetInstance().DeleteAll(rows);
            }
            TableHeaderDAO.GetInstance().DeleteAll(documents);
            foreach (SyrotecSessionDTO session in SyrotecSessionDAO.GetInstance().ReadAll().Where(s => documents.Any(t => t.Id == s.TableheaderId)))
            {
                session.TableheaderId = null;
                SyrotecSessionDAO.GetInstance().CreateUpdate(session);
            }
        }
    }
}
