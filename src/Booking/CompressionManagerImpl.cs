/*
 * Groups a table's booking rows into main lines with their sub-lines and merges equal main lines.
 * GetTableDataRefList builds the groups. Top-level main, course compilation and information
 * articles, and all payment rows, become TableDataRefImpl entries. Other rows attach to the entry
 * whose row they reference, and cancellation rows can be netted into the line they cancel.
 * CompressReflist then folds entries that EqualData reports equal into the first one by adding
 * count and balance. GetCompressed chains both steps and traces the lists before and after to the
 * log.
 */
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.Booking
{
    partial class CompressionManagerImpl : ICompressionManager
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private static readonly ICompressionManager _instance = new CompressionManagerImpl();

        private CompressionManagerImpl()
        {
        }

        public static ICompressionManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Merges an already grouped list. A null list comes back as null.
        /// </summary>
        public List<ITableDataRef> GetCompressed(List<ITableDataRef> datas, bool withcancel)
        {
            return this.CompressReflist(datas, withcancel);
        }

        /// <summary>
        /// Builds the groups for the whole table without merging and returns the one whose main row
        /// has the Id mainid, or null. withcancel decides whether cancellations are netted first.
        /// </summary>
        public ITableDataRef getTableDataRefListNOTCompressed(TableHeaderDTO table, long mainid, bool withcancel)
        {
            List<ITableDataRef> refTableDatas = GetTableDataRefList(table.Tabledatas.ToList(), withcancel);

            foreach (ITableDataRef it in refTableDatas)
            {
                if (it._mainTableData.Id == mainid)
                {
                    return it;
                }
            }

            return null;
        }

        public List<ITableDataRef> GetCompressed(List<TableDataDTO> datas, bool withcancel)
        {

            List<ITableDataRef> refList = this.GetTableDataRefList(datas, withcancel);

            foreach (ITableDataRef obj in refList)
            {
                // Trace-level dump of each group's head and sub-lines, with count and article
                // name, before merging.
                logger.Trace("Mira: " + obj._mainTableData.Count + " " + obj._mainTableData.Articlename);

                foreach (TableDataDTO refs in obj._refTableData)
                {
                    logger.Trace("      Mira: " + refs.Count + " " + refs.Articlename);
                }
            }


            // An empty grouping is returned unchanged.
            if (refList.Count != 0)
            {

                List<ITableDataRef> compressedReflist = this.CompressReflist(refList, false);
                foreach (ITableDataRef obj in compressedReflist)
                {
                    logger.Trace("Mira: compressed " + obj._mainTableData.Count + " " + obj._mainTableData.Articlename);

                    foreach (TableDataDTO refs in obj._refTableData)
                    {
                        logger.Trace("      Mira: compressed " + refs.Count + " " + refs.Articlename);
                    }
                }

                return compressedReflist;

            }
            else
            {
                return refList;
            }


        }


        /// <summary>
        /// Id of the newest subtotal line (finance type 26) in data, or 0 when it holds none.
        /// </summary>
        public long LastFinanceSubTotalId(AmadeusSessionDTO amaSession, List<TableDataDTO> data)
        {
            // A null data list is treated as empty. The largest Id among subtotal rows wins
            // whatever the list order: subtotals with ids 12 and 40 give 40.
            long id = 0L;
            foreach (TableDataDTO td in data ?? new List<TableDataDTO>())
            {
                if (td.FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_SUBTOTAL && td.Id > id)
                {
                    id = td.Id;
                }
            }
            return id;
        }

        public List<ITableDataRef> getPrintOnHoldTableDataRef(List<TableDataDTO> data)
        {
            return null;
        }


        public List<ITableDataRef> GetPrintTableDataRef(List<TableDataDTO> data)
        {
            return null;
        }

        /// <summary>
        /// Walks the list in order and keeps the first entry of each equal kind; later equal
        /// entries are added into it and dropped. The head rows of kept entries are changed in
        /// place, so the caller's DTOs are altered.
        /// </summary>
        private List<ITableDataRef> CompressReflist(List<ITableDataRef> reflist, bool withcancel)
        {
            List<ITableDataRef> result = new List<ITableDataRef>();

            if (reflist == null)
            {
                return reflist;
            }

            // The loop variable is typed TableDataRefImpl, so every element is cast to that class
            // and any other ITableDataRef throws.
            foreach (TableDataRefImpl refs in reflist)
            {
                // Payment rows and course compilations are never merged. The first entry is kept
                // because there is nothing to compare it with yet.
                if (result.Count == 0 || refs._mainTableData.ArticleId == 0 || refs._mainTableData.Article.Type.Equals(SalesArticleType.COURSE_COMPILATION.ToString()))
                {
                    result.Add(refs);
                }
                else
                {
                    ITableDataRef equal = GetEqualData(result, refs);
                    if (equal == null)
                    {
                        result.Add(refs);
                    }
                    else
                    {
                        // For example, equal lines of 2 and 1 units with balances 10 and 5 become
                        // one line of 3 with 15. The sub-lines of the dropped entry are not
                        // carried over.
                        equal._mainTableData.Count += refs._mainTableData.Count;
                        equal._mainTableData.Balance += refs._mainTableData.Balance;
                    }
                }
            }

            foreach (ITableDataRef it in result)
            {
                // Each kept entry's sub-lines are replaced by their compressed copies, with equal
                // sub-lines summed.
                it._refTableData = it.GetCompressedTableDataRef();
            }

            return result;
        }

        /// <summary>
        /// Returns the first entry in data2check that EqualData reports equal to tdref, or null.
        /// Payment rows never match.
        /// </summary>
        private ITableDataRef GetEqualData(List<ITableDataRef> data2check, ITableDataRef tdref)
        {
            if (data2check == null || data2check.Count == 0)
            {
                return null;
            }

            if (tdref._mainTableData.ArticleId == 0)
            {
                return null;
            }

            foreach (ITableDataRef it in data2check)
            {
                if (it.EqualData(tdref))
                {
                    return it;
                }
            }

            return null;
        }

        /// <summary>
        /// Works in two passes: first split the rows into group heads and sub-lines, then attach
        /// each sub-line to its head. Rows are changed in place when cancellations are netted.
        /// </summary>
        public List<ITableDataRef> GetTableDataRefList(List<TableDataDTO> datas, bool withcancel)
        {
            List<ITableDataRef> result = new List<ITableDataRef>();
            List<TableDataDTO> references = new List<TableDataDTO>();

            foreach (TableDataDTO td in datas)
            {
                if (td.ArticleId != 0)
                {
                    // Reads Article.Type, so every article row needs its Article loaded.
                    bool isMain = td.Article.Type.Equals(SalesArticleType.MAIN.ToString())
                        || td.Article.Type.Equals(SalesArticleType.COURSE_COMPILATION.ToString())
                        || td.Article.Type.Equals(SalesArticleType.INFORMATION.ToString());

                    // A main-type row that references another row counts as a sub-line.
                    if (isMain && td.ReferenceId == null)
                    {
                        result.Add(new TableDataRefImpl(td));
                    }
                    else
                    {
                        references.Add(td);
                    }
                }
                else
                {
                    // Payment rows (ArticleId 0) always start their own group.
                    result.Add(new TableDataRefImpl(td));
                }
            }

            foreach (ITableDataRef tdref in result)
            {
                // Runs backwards so that RemoveAt keeps the indices still to be visited valid.
                // Each sub-line is taken only once.
                for (int i = references.Count - 1; i >= 0; i--)
                {
                    if (tdref._mainTableData.Id == references[i].ReferenceId)
                    {
                        // Without withcancel, a cancellation that points directly at the head is
                        // netted, not listed. For example, a head with Count 3 and Balance 30 and
                        // a cancellation with Count 1 and Balance -10 give Count 2 and Balance 20.
                        if (!withcancel && (references[i].FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_DIRECT_CANCELLATION || references[i].FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_CANCELLATION))
                        {
                            tdref._mainTableData.Count -= references[i].Count;
                            tdref._mainTableData.Balance += references[i].Balance;
                            references.RemoveAt(i);
                            continue;
                        }

                        tdref._refTableData.Add(references[i]);
                        references.RemoveAt(i);
                    }
                }
            }

            // Leftovers reference rows that are not heads, such as a cancellation of a sub-line.
            // Without withcancel, the referenced row's own ReferenceId leads to the head. The
            // cancellation is then netted into that head's first sales sub-line with the same
            // article.
            if (references.Count > 0)
            {
                for (int i = references.Count - 1; i >= 0; i--)
                {
                    TableDataDTO tender = references[i];
                    if (!withcancel && (tender.FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_DIRECT_CANCELLATION || tender.FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_CANCELLATION))
                    {
                        TableDataDTO mainx = datas.Find(d => d.Id == tender.ReferenceId);
                        if (mainx != null)
                        {
                            ITableDataRef main = result.Find(m => m._mainTableData.Id == mainx.ReferenceId);
                            if (main != null && main._refTableData != null)
                            {
                                foreach (TableDataDTO article in main._refTableData)
                                {
                                    if (article.ArticleId == tender.ArticleId && article.FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_SALES)
                                    {
                                        article.Count -= tender.Count;
                                        article.Balance += tender.Balance;
                                        references.RemoveAt(i);
                                        // break stops at the first matching sub-line, so a
                                        // cancellation is netted only once. Leftovers that are
                                        // never matched are simply not part of the result.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Groups whose head Count is 0, such as fully cancelled ones, are removed, and
            // zero-count sub-lines after them. A null Count is not equal to 0 here, so such rows
            // stay.
            result.RemoveAll(r => r._mainTableData.Count == 0);

            foreach (ITableDataRef tdref in result)
            {
                if (tdref._refTableData != null)
                {
                    tdref._refTableData.RemoveAll(r => r.Count == 0);
                }
            }

            return result;
        }
    }
}
