/*
 * Serves table headers: open tables of a waiter, balance sums, the earliest unprinted sales row,
 * and unprinted rows regrouped by the compression manager. It also builds credit notes and
 * reopenable copies. GetDummyFromArchive turns an archived bill into an unsaved header,
 * CreateCreditNote opens a new table holding the bill's rows negated, and CloneTable stores an
 * open copy without finance rows. Both of these go through CopyRows, which stores row copies and
 * repoints references, and through Copy, which moves plain property values by reflection.
 */
using quaridex.asql;
using quaridex.Booking;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.manager
{
    public class TableHeaderManager
    {
        private static readonly TableHeaderManager _instance = new TableHeaderManager();
        /// <summary>
        /// Accounting type of open tables, used both as a query filter and as the type given to
        /// clones.
        /// </summary>
        private static string OPENTABLE = "OPENTABLE";

        private TableHeaderManager()
        {
        }

        public static TableHeaderManager GetInstance()
        {
            return _instance;
        }

        public long? GetRoleForCoverCharge(TableHeaderDTO table)
        {
            if ("Y".Equals(table.IsInHouseCard) || (table.Debitor != null && table.Debitor.InhousecardgroupId != null)) return null;
            InhouseCardGroupDTO group = null;
            if ("Y".Equals(table.IsInHouseCard))
            {
                InhouseCardDTO toCheck = InhouseCardDAO.GetInstance().ReadById(long.Parse(table.CardId));
                if (toCheck == null) return null;
                group = toCheck.Group;
            }
            else
            {
                group = table.Debitor?.Inhousecardgroup;
            }

            return null;
        }

        /// <summary>
        /// Looks only at rows already loaded on the header and returns true at the first captive
        /// supply row, whatever its balance; TableDataManager.HasCaptiveSupply instead sums
        /// balances from the database.
        /// </summary>
        public bool HasCaptiveSupply(TableHeaderDTO table)
        {
            foreach (TableDataDTO dto in table.Tabledatas)
            {
                if (dto.Financetype != null && FinanceTypeManager.GetInstance().IsCaptiveSupply(dto.Financetype)) return true;
            }
            return false;
        }

        public List<TableHeaderDTO>? GetOpenTables(AmadeusSessionDTO amaSession, string tablename)
        {
            int? waiter = amaSession.WaiterId;
            // Without a waiter on the session there is nothing to query, and the caller gets null.
            if (waiter == null)
                return null;
            return TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(OPENTABLE, tablename, 0,
              waiter.Value);
        }

        public List<TableHeaderDTO>? GetTableHeader(WaiterDTO? waiter, bool isprotectedstation)
        {
            int? teamId = waiter?.Waiterteam1Id;
            int? waiterId = waiter?.Id;
            // Only a known waiter who has no team gets a result; a null waiter or one in a team
            // gives null.
            if (waiterId != null && teamId == null)
            {
                return TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(OPENTABLE, null, 0, waiterId.Value);
            }
            return null;
        }

        /// <summary>
        /// Sums row balances with null read as 0: rows of 1200, null and -200 give 1000, and a null
        /// table gives 0.
        /// </summary>
        public long TableGetBalance(AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            long ret = 0;
            if (table != null)
            {
                List<TableDataDTO> tabledatas = table.Tabledatas.ToList();
                foreach (TableDataDTO dto in tabledatas)
                {
                    ret += dto.Balance == null ? 0 : dto.Balance.Value;
                }
            }
            return ret;
        }

        /**
        * returns null if no result.
        */

        public TableDataDTO? TableGetLastTableDataRefNotPrinted(TableHeaderDTO table)
        {
            // Rows are reloaded with their sales articles when the header came without them.
            if (!table.HasTa) table = TableHeaderDAO.GetInstance().ReadById(table.Id, "Tabledatas", "Tabledatas.Salesarticle",
                  "Tabledatas.Salesarticle");
            // Candidates are unprinted sales rows that carry an article and reference nothing.
            // They are ordered by booking time ascending, so the row returned is the earliest
            // booked.
            List<TableDataDTO> current = table.Tabledatas.Where(t => "N".Equals(t.Printed) && t.FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_SALES &&
          !t.ReferenceId.HasValue && t.ArticleId != 0)
          .OrderBy(t => t.Bookdatetime).ToList();
            if (current == null || current.Count == 0) return null;
            return current[0];
        }

        public List<TableDataDTO> GetUnprintedData(TableHeaderDTO table, int waiterId, int terminalId)
        {
            if (!table.HasTa) table = TableHeaderDAO.GetInstance().ReadById(table.Id, "Tabledatas", "Tabledatas.Salesarticle",
                  "Tabledatas.Salesarticle");
            // Rows with event number 0 for this waiter and terminal, oldest first, are regrouped
            // by the compression manager without cancellations and then flattened back into one
            // row list.
            List<TableDataDTO> unprintedDatas = table.Tabledatas.Where(t => t.EventNumber == 0 && t.ArticleId != 0 && t.WaiterId==waiterId && t.TerminalId==terminalId && t.ArticleId != 0)
             .OrderBy(t => t.Bookdatetime).ToList();

            return GetTableDataRefList(unprintedDatas, false);
        }

        private List<TableDataDTO> GetTableDataRefList(List<TableDataDTO> datas, bool withcancel)
        {
            List<ITableDataRef>? temp = CompressionManagerImpl.GetInstance().GetTableDataRefList(datas, withcancel);
            List<TableDataDTO> ret = new List<TableDataDTO>();
            // Each reference group adds its rows in turn, so the result keeps the order the
            // compression manager returns.
            foreach (ITableDataRef tableDataRef in temp)
            {
                ret.AddRange(tableDataRef.TableDataList);
            }
            return ret;
        }


        public TableHeaderDTO? CreateCreditNote(AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            string? tableNumber = GetNextTablenumber(amaSession, table);
            // A null from OpenTable is passed back to the caller, and no rows are copied.
            TableHeaderDTO dummy = BookingManagerImpl.GetInstance().OpenTable(tableNumber, amaSession, true);
            if (dummy != null)
            {
                dummy.AccountingType = AccountingType.CREDITNOTE.ToString();
                dummy.ParentId = table.ArchiveparentId == null ? null : (long?)table.Id;
                // Guest counts are negated like the rows, with null staying null.
                dummy.NumberAdults = (table.NumberAdults == null ? null : table.NumberAdults * -1);
                dummy.NumberKids = (table.NumberKids == null ? null : table.NumberKids * -1);
                dummy.NumberInfants = (table.NumberInfants == null ? null : table.NumberInfants * -1);
                dummy.DebitorId = table.DebitorId;
                dummy.DebitorText = table.DebitorText;
                dummy.Description = table.Description;
                // The bill's rows as they are (compression would merge them in place and drop the
                // sub-lines of merged lines), so bill and credit note come to zero.
                CopyRows(table.Tabledatas, dummy.Id, -1);
            }
            return dummy;
        }

        /// <summary>
        /// An archived bill as a TableHeaderDTO (id 0, ArchiveparentId the archive's id) with its
        /// archived rows, so that the checks and the credit note of a live bill apply to it.
        /// </summary>
        public TableHeaderDTO GetDummyFromArchive(TableHeaderArchiveDTO archive)
        {
            if (archive == null) return null;
            TableHeaderDTO dummy = Copy(archive, new TableHeaderDTO(new List<string> { "Tabledatas" }));
            dummy.Id = 0;
            dummy.ArchiveparentId = archive.Id;
            // An archive whose rows are not loaded yields a dummy with an empty row list. Article,
            // finance type and waiter are carried over only when the archive row has them loaded.
            List<TableDataArchiveDTO> rows = archive.HasTa ? archive.Tabledataarchives.ToList() : new List<TableDataArchiveDTO>();
            dummy.Tabledatas = rows.Select(r => Copy(r, new TableDataDTO { Article = r.HasAr ? r.Article : null, Financetype = r.HasFin ? r.Financetype : null, Waiter = r.HasWa ? r.Waiter : null })).ToList();
            return dummy;
        }

        /// <summary>
        /// Stores an open copy of the table (parent: the table) for the session's waiter, with
        /// copies of its rows but the finance rows (payments, change: the credit note reverses them),
        /// and returns it; the copy is the bill to edit and pay anew after a reopening.
        /// </summary>
        public TableHeaderDTO CloneTable(AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            TableHeaderDTO clone = Copy(table, new TableHeaderDTO());
            clone.Id = 0;
            clone.Version = 0;
            clone.AccountingType = OPENTABLE;
            clone.Document = 0;
            clone.Documentdate = null;
            clone.ParentId = table.Id;
            clone.WaiterId = amaSession.WaiterId ?? table.WaiterId;
            // Opened now, as OpenTable opens one: an archived bill's copy belongs to today's z-count.
            clone.Bookdate = System.DateTime.Now;
            clone.Zcount = orga.zcount;
            // The header is stored before its rows because the row copies need its new id.
            clone.Id = TableHeaderDAO.GetInstance().CreateUpdate(clone).Value;
            // Rows that referenced a left-out finance row keep the old reference, since no copy of
            // that row exists.
            CopyRows(table.Tabledatas.Where(td => !TableDataManager.GetInstance().IsFinance(td)), clone.Id, 1);
            return clone;
        }

        /// <summary>
        /// Stores copies of the rows on the header headerId, count, amount and balance times sign;
        /// a reference to a copied row points at its copy (rows in id order, a row after the one it
        /// refers to).
        /// </summary>
        private static void CopyRows(IEnumerable<TableDataDTO> rows, long headerId, int sign)
        {
            Dictionary<long, long> copies = new Dictionary<long, long>();
            // For example, row 10 is stored as 55, and row 11, which references 10, then gets
            // reference 55. A reference to a row outside the set, or to a higher id, keeps its old
            // value.
            foreach (TableDataDTO td in rows.OrderBy(r => r.Id))
            {
                TableDataDTO copy = Copy(td, new TableDataDTO());
                copy.Id = 0;
                copy.Version = 0;
                copy.TableheaderId = headerId;
                // Null values stay null under the multiplication, and the unit price is not
                // multiplied, so it keeps its sign.
                copy.Count *= sign;
                copy.Amount *= sign;
                copy.Balance *= sign;
                copy.ReferenceId = td.ReferenceId != null && copies.TryGetValue(td.ReferenceId.Value, out long id) ? id : td.ReferenceId;
                copies[td.Id] = TableDataDAO.GetInstance().CreateUpdate(copy).Value;
            }
        }

        /// <summary>
        /// Copies the plain values (not the navigations) of the properties both types share.
        /// </summary>
        internal static T Copy<T>(object from, T to)
        {
            // Nullable ids count as value types and are copied. A source property is used only
            // when its type matches exactly, so a long on the source and a long? on the target are
            // not copied.
            foreach (var target in typeof(T).GetProperties().Where(p => p.CanWrite && (p.PropertyType.IsValueType || p.PropertyType == typeof(string))))
            {
                var source = from.GetType().GetProperty(target.Name);
                if (source != null && source.PropertyType == target.PropertyType && source.CanRead)
                    target.SetValue(to, source.GetValue(from));
            }
            return to;
        }

        /// <summary>
        /// Starts from the table's own number. "." and "*" are looked up with no accounting type
        /// filter, and other numbers among headers of type EMPTY, for the session's waiter. While a
        /// header exists, ".i" is appended to the found header's number: with 12 and 12.1 taken,
        /// the tries are 12, 12.1, then 12.1.2.
        /// </summary>
        private string GetNextTablenumber(AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            string tableNumber = table.TableNumber;
            string toCheck = null;
            if (!tableNumber.Equals(".") && !tableNumber.Equals("*"))
                toCheck = AccountingType.EMPTY.ToString();
            TableHeaderDTO? existing = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(toCheck,
              tableNumber, 0, amaSession.WaiterId)?.FirstOrDefault();
            if (existing == null) return tableNumber;
            int i = 1;
            while (existing != null)
            {
                tableNumber = existing.TableNumber + "." + i;
                existing = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(toCheck,
                tableNumber, 0, amaSession.WaiterId)?.FirstOrDefault();
                i++;
            }
            return tableNumber;
        }
    }
}
