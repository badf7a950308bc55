/*
 * Data access for archived table headers and their archived data rows. Simple reads, deletes and
 * saves pass filter lambdas, include paths, sort keys and row limits to the generic base class.
 * Each save raises the version number first. The grouping and document queries open their own
 * context, filter and aggregate in one LINQ query, and return the materialized list before the
 * context is disposed.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace quaridex.DAL.daos.impl
{
    public class TableHeaderArchiveDAO : BaseDao<TableHeaderArchiveDTO, Tableheaderarchive, TableHeaderArchiveMapper, syrotec_xxx_context>, IDao<TableHeaderArchiveDTO>
    {
        /// <summary>
        /// One shared instance is created when the class is first used, and every caller of
        /// GetInstance gets that same object.
        /// </summary>
        private static readonly TableHeaderArchiveDAO _instance = new TableHeaderArchiveDAO();

        public static TableHeaderArchiveDAO GetInstance()
        {
            return _instance;
        }

        public List<TableHeaderArchiveDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        public List<TableHeaderArchiveDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Excludes the row whose Id is 0 and keeps all other headers.
            return Read(d => d.Id != 0, includes.ToList());
        }


        public void DeleteAll(List<TableHeaderArchiveDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(TableHeaderArchiveDTO dto)
        {
            base.Delete(dto);
        }


        public TableHeaderArchiveDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// Passes a null filter, so the maximum is taken over the Document value of every header.
        /// </summary>
        public int? GetMaxDocumentNumber() => GetMaxInt(null, t => t.Document);

        public long? MaxID()
        {
            return GetMax(null, th => th.Id);
        }

        public long? CreateUpdate(TableHeaderArchiveDTO dto)
        {
            // The version starts at 1 when it is unset and otherwise goes up by one, so 3 becomes
            // 4. It is changed on the caller's DTO before the base save.
            dto.Version = dto.Version == null ? 1 : dto.Version += 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TableHeaderArchiveDTO> dtos)
        {
            // Applies the same version step to every DTO in the list before they are saved
            // together, so a null version becomes 1 and a version of 2 becomes 3.
            dtos.ForEach(d => { d.Version = d.Version == null ? 1 : d.Version += 1; });
            base.CreateUpdateAll(dtos);
        }

        public List<TableHeaderArchiveDTO> ReadByData(long? minId, long? maxId, int zcount, int? max, params string[] includes)
        {

            // Zcount and OrganizationId must match. The two id bounds are joined by OR, so with
            // minId 10 and maxId 20 only ids below 10 or above 20 pass. If either bound is null,
            // its side is true and no id range applies. Results are ordered by
            // TableheaderarchiveId, and max is handed to the base read.
            return Read(
                c => zcount == c.Zcount
                    && c.OrganizationId == orga.GetOrgNumberNegative()
                    && ((maxId == null ? true : c.TableheaderarchiveId > maxId)
                        || (minId == null ? true : c.TableheaderarchiveId < minId)),
                includes.ToList(),
                t => t.TableheaderarchiveId,
                max);
        }


        public List<TableHeaderArchiveDTO> ReadByZcounts(List<int> zcounts, int? max, params string[] includes)
        {
            // Casts Zcount to int so it can be matched against the given list. Results are ordered
            // by TableheaderarchiveId, and max is handed on as the limit.
            return Read(
                c => zcounts.Contains((int)c.Zcount),
                includes.ToList(),
                t => t.TableheaderarchiveId,
                max);
        }

        public List<TableHeaderArchiveDTO> ReadHeaderFromTypeNumberDocumentWaiter(string type, string number, int doc, int? waiterId, DateTime? datefrom, int? zcount, params string[] includes)
        {
            // The document number is always required. Each other argument that is null drops its
            // condition. datefrom is compared with the day part of Bookdate, so only a value at
            // midnight can match.
            return Read(
                t => (type != null ? t.AccountingType.Equals(type) : true)
                && (number != null ? t.TableNumber == number : true)
                && t.Document == doc
                && (waiterId != null ? t.WaiterId == waiterId : true)
                && (datefrom != null ? t.Bookdate.Date == datefrom : true)
                && (zcount != null ? t.Zcount == zcount : true)
                , includes.ToList());
        }

        /// <summary>
        /// Counts archived data rows per Zcount of their header. Name holds the Zcount. A null list
        /// counts all rows, and a list limits the count to those Zcounts.
        /// </summary>
        public List<DBCountPerKey> GetGroupZcountData(List<int> zcounts)
        {
            using (var db = GetContext())
            {
                if (zcounts == null)
                {
                    return db.Tabledataarchives
                        .GroupBy(c => c.Tableheaderarchive.Zcount)
                        .Select(g =>new DBCountPerKey{ Name = (int)g.Key, Count = g.Count() })
                        .ToList();
                }
                else
                {
                    return db.Tabledataarchives.Where(c => zcounts.Contains((int)c.Tableheaderarchive.Zcount))
                        .GroupBy(c => c.Tableheaderarchive.Zcount)
                        .Select(g => new DBCountPerKey { Name = (int)g.Key, Count = g.Count() })
                        .ToList();
                }
            }
        }

        /// <summary>
        /// Like GetGroupZcountData, but this counts header rows per Zcount instead of their data
        /// rows.
        /// </summary>
        public List<DBCountPerKey> GetGroupZcountHeader(List<int> zcounts)
        {
            using (var db = GetContext())
            {
                if (zcounts == null)
                {
                    return db.Tableheaderarchives
                        .GroupBy(c => c.Zcount)
                        .Select(g => new DBCountPerKey { Name = (int)g.Key, Count = g.Count() })
                        .ToList();
                }
                else
                {
                    return db.Tableheaderarchives.Where(c => zcounts.Contains((int)c.Zcount))
                        .GroupBy(c => c.Zcount)
                        .Select(g => new DBCountPerKey { Name = (int)g.Key, Count = g.Count() })
                        .ToList();
                }
            }
        }


        public List<TableHeaderDocumentStuffHelper> ReadArchiveDocuments(int? waiterId, int? waiterTeamId, DateTime? dateFrom, int? zcount)
        {

            using (var db = GetContext())
            {
                // The enum name is turned into a string before the query, so the lambda compares
                // against a plain string value.
                String typeBill = AccountingType.BILL.ToString();

                // Keeps data rows of bill headers with a non-zero document number that match each
                // given filter. The rows are grouped per header and summed, and the list is sorted
                // by document number.
                return db.Tabledataarchives
                    .Where(c => c.Tableheaderarchive.Document != 0
                      && c.Tableheaderarchive.AccountingType.Equals(typeBill)
                      && (waiterId != null ? c.Tableheaderarchive.WaiterId == waiterId : true)
                      && (waiterTeamId != null ? c.Tableheaderarchive.WaiterteamId == waiterTeamId : true)
                      && (dateFrom != null ? c.Tableheaderarchive.Bookdate.Date == dateFrom : true)
                      && (zcount != null ? c.Tableheaderarchive.Zcount == zcount : true)
                    )
                    .GroupBy(c => new
                    {
                        c.Tableheaderarchive.Id,
                        c.Tableheaderarchive.Document,
                        c.Tableheaderarchive.TableNumber,
                        c.Tableheaderarchive.Documentdate,
                        c.Tableheaderarchive.AccountingType
                    }, (key, c) => new TableHeaderDocumentStuffHelper
                    {
                        ID = (long?)key.Id,
                        Document = key.Document,
                        TableNumber = key.TableNumber,
                        DocumentDate = key.Documentdate,
                        AccountingType = key.AccountingType,

                        Balance = c.Sum(t => t.ArticleId != 0 ? (long)t.Balance : 0L)
                    })
                    .OrderBy(x => x.Document)
                    .ToList();
            }

        }

        public List<int> GetZcountsFromDate(DateTime dateFrom)
        {
            using (var db = GetContext())
            {
                String typeBill = AccountingType.BILL.ToString();
                // The day of Bookdate (stored with its time) must equal dateFrom. Each
                // day-closing number appears once.
                return db.Tableheaderarchives.Where(c => c.AccountingType.Equals(typeBill) && c.Bookdate.Date == dateFrom).Select(c => (int)c.Zcount).Distinct().ToList();
            }
        }


    }
}
