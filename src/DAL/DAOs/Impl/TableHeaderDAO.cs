/*
 * Reads and writes table header rows through one shared instance built on the generic base DAO.
 * Caller filters become predicates for the inherited Read, ReadFirst and aggregate helpers. Saves
 * go through CreateUpdate, which raises the dto's version and stores it outside any surrounding
 * transaction; CreateUpdateAll reuses it row by row. Several queries treat a null filter argument
 * as "match anything". ReadDocuments instead queries the line rows in its own context and returns
 * one balance summary per header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using System.Transactions;
using quaridex.HelperClasses;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// This is a singleton DAO for the TableHeader
    /// </summary>
    public class TableHeaderDAO : BaseDao<TableHeaderDTO, Tableheader, TableHeaderMapper, syrotec_xxx_context>, IDao<TableHeaderDTO>
    {
        /// <summary>
        /// Created once when the class is first used; GetInstance hands out this same object to
        /// every caller.
        /// </summary>
        private static readonly TableHeaderDAO _instance = new TableHeaderDAO();

        public static TableHeaderDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// PK read
        /// </summary>
        /// <returns></returns>
        public List<TableHeaderDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        /// <summary>
        /// PK read without the zero row (constant values)
        /// </summary>
        /// <returns></returns>
        public List<TableHeaderDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes: includes.ToList());
        }

        /// <summary>
        /// mass delete
        /// </summary>
        /// <param name="dtos"></param>
        public void DeleteAll(List<TableHeaderDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// single delete
        /// </summary>
        public void Delete(TableHeaderDTO dto)
        {
            base.Delete(dto);
        }

        /// <summary>
        /// PK read
        /// </summary>
        /// <returns></returns>
        public TableHeaderDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes: includes.ToList());
        }

        public long? CreateUpdate(TableHeaderDTO dto)
        {
            try
            {
                // Suppress runs the save outside any ambient transaction of the caller, so a
                // rollback there does not undo this write.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
                {
                    // The version is raised before saving so the stored row carries it: null
                    // becomes 1, 4 becomes 5. The change is made on the caller's dto itself.
                    dto.Version = dto.Version != null ? dto.Version + 1 : 1;
                    long? result = base.CreateUpdate(dto);
                    scope.Complete();
                    return result;
                }
            }
            catch (Exception e)
            {
                // On any failure the status manager is told to reset its table header id before
                // the exception is passed on.
                ServerProvider.SyrotecStatusManager.SetTableHeaderId();
                throw e;
            }
        }

        /// <summary>
        /// mass create/update
        /// </summary>
        public void CreateUpdateAll(List<TableHeaderDTO> dtos)
        {
            foreach (TableHeaderDTO tmp in dtos)
            {
                // Each dto is saved on its own, with its own version bump and suppressed scope. A
                // failure stops the loop, and the dtos saved before it stay saved.
                CreateUpdate(tmp);
            }
        }

        /// <summary>
        /// Read all modified dtos since date
        /// </summary>
        /// <returns></returns>
        public List<TableHeaderDTO> ReadAllAfter(DateTime? date, params string[] includes)
        {
            var include = includes.ToList();
            // A null date returns every header. Otherwise the comparison is inclusive, so a header
            // updated exactly at date is returned.
            if (date != null)
            {
                return Read(t => t.LastUpdated >= date, include);
            }
            else
            {
                return ReadAll(includes);
            }
        }

        /// <summary>
        /// Read all header that meet the conditions
        /// </summary>
        public List<TableHeaderDTO> ReadHeaderFromTypeNumberDocumentWaiter(string type, string number, int doc, int? waiterId, params string[] includes)
        {
            var include = includes.ToList();

            // Null type, number or waiterId drops that condition, but doc is always matched.
            // Example: type null, number "12", doc 0, waiterId null returns every header for table
            // "12" with document 0.
            return Read(t => (null != type ? t.AccountingType.Equals(type) : true) && 
                            (null != number ? t.TableNumber == number : true) &&
                            t.Document == doc && (null != waiterId ? t.WaiterId == waiterId : true), include);
        }

        /// <summary>
        /// Read all header that meet the conditions
        /// </summary>
        public List<TableHeaderDTO> ReadHeaderFromTypeDocumentWaiter(string type, int doc, int waiterId, params string[] includes)
        {
            var include = includes.ToList();

            // Unlike the method above, every argument here is a required match.
            return Read(t => t.AccountingType.Equals(type) && t.Document == doc && t.WaiterId == waiterId, include);
        }

        /// <summary>
        /// Read header by voucher
        /// </summary>
        /// <returns></returns>
        public TableHeaderDTO ReadHeaderFromLocalVoucherCardLimit(string voucherId, params string[] includes)
        {
            var include = includes.ToList();

            // Only headers with accounting type "OPENTABLE" are searched, and the first whose
            // CardId equals voucherId is returned.
            return ReadFirst(t => t.AccountingType.Equals("OPENTABLE") && t.CardId.Equals(voucherId), include);
        }

        public long? MaxID()
        {
            return GetMax(
                null,
                td => td.Id
            );
        }

        public int? GetMaxDocumentNumber() => GetMaxInt(null, td => td.Document);

        public int? GetMinDocumentNumber()
        {
            return GetMin(
                null,
                td => td.Document
            );
        }

        public void SetAutoIncrementId(long number)
        {
            // The number is appended to MySQL-style ALTER TABLE text, which sets the next
            // auto-increment value of the TableHeaders table.
            UseSQLStatement("ALTER TABLE TableHeaders AUTO_INCREMENT =" + number);
        }

        /// <summary>
        /// Only headers with a nonzero document count. Cancelled bills count only when
        /// withCancelledBill is true, and null waiter or team ids match every waiter or team.
        /// </summary>
        public TableHeaderDTO ReadLastDocument(int? waiterId, int? waiterTeamId, bool withCancelledBill, params string[] includes)
        {
            var include = includes.ToList();
            // The result is the last row under the Documentdate ordering that Read applies (the
            // latest document), or null when nothing matches.
            return Read(
                    t => (t.Document != 0 &&
                    (t.AccountingType.Equals(AccountingType.BILL.ToString()) || (withCancelledBill ? t.AccountingType.Equals(AccountingType.CANCELEDBILL.ToString()) : false))
                    && (null != waiterId ? t.WaiterId == waiterId : true)
                    && (null != waiterTeamId ? t.WaiterteamId == waiterTeamId : true))
                    , include,
                    t => t.Documentdate
                )
                .LastOrDefault();
        }

        public List<TableHeaderDocumentStuffHelper> ReadDocuments(int? waiterId, int? waiterTeamId, DateTime? dateFrom, int? zcount)
        {
            using (var context = GetContext())
            {
                // The query starts from line rows, so a header with no lines yields no summary.
                // dateFrom must equal Bookdate exactly; it is not a lower bound.
                var query = context.Tabledatas
                    .Where(
                        c =>
                        (c.Tableheader.Document != 0
                        && c.Tableheader.AccountingType.Equals(AccountingType.BILL.ToString())
                        && (null != waiterId ? c.Tableheader.WaiterId == waiterId : true)
                        && (null != waiterTeamId ? c.Tableheader.WaiterteamId == waiterTeamId : true))
                        && (null != dateFrom ? c.Tableheader.Bookdate == dateFrom : true)
                        && (null != zcount ? c.Tableheader.Zcount == zcount : true)
                    )
                    .GroupBy(
                        c => new
                            {
                                c.TableheaderId,
                                c.Tableheader.Document,
                                c.Tableheader.TableNumber,
                                c.Tableheader.Documentdate,
                                c.Tableheader.AccountingType
                            }
                    )
                    .Select(
                        g => new TableHeaderDocumentStuffHelper
                        {
                            Balance = g.Sum(t => t.ArticleId != 0 ? t.Balance : 0) ?? 0, 
                            Document = g.Key.Document,
                            AccountingType = g.Key.AccountingType,
                            TableNumber = g.Key.TableNumber,
                            DocumentDate = g.Key.Documentdate,
                            ID = g.Key.TableheaderId
                        }
                );

                // The list is built inside the using block because the context is disposed on
                // leaving it. Each summary's Balance adds only lines with a nonzero ArticleId, and
                // an all-null sum becomes 0. Example: lines with ArticleId 5 and balance 10, and
                // ArticleId 0 and balance 3, give Balance 10. The summaries are sorted by
                // ascending document number.
                return query
                    .OrderBy(x=>x.Document)
                    .ToList();
            }
        }
    }
}
