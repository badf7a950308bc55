/*
 * Classifies table rows as article or finance rows, groups rows under the root they reference, and
 * turns rows into comparison and signature keys. The reference methods follow ReferenceId links
 * inside the collection they are given, while HasCaptiveSupply and RemovePayment go to the
 * database and the booking manager. RemovePayment reverses a payment by storing a negated copy
 * that references the original row. One shared instance, with no other fields, is handed out by
 * GetInstance.
 */
using quaridex.asql;
using quaridex.Booking;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.manager
{
    public class TableDataManager
    {
        private static readonly TableDataManager _instance = new TableDataManager();

        private TableDataManager()
        {
        }

        public static TableDataManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// A row counts as finance when it has finance extended info or carries article id 0; every
        /// other row is an article row.
        /// </summary>
        public bool IsFinance(TableDataDTO td)
        {
            return (td.FinanceextendedinfoId.HasValue || td.ArticleId == 0) ? true : false;
        }

        /// <summary>
        /// Collects the rows that reference maindata and, one level further, the rows that
        /// reference those; deeper links are not followed. Example: main 1 with rows 2→1, 3→2 and
        /// 4→3 gives [2, 3]. A null maindata or an empty collection gives null.
        /// </summary>
        public ITableDataRef? GetReferenceList(ICollection<TableDataDTO> tabledatas, TableDataDTO? maindata)
        {
            if (maindata == null) return null;
            if (tabledatas == null || tabledatas.Count == 0) return null;
            List<TableDataDTO> allTds = tabledatas.ToList();
            List<TableDataDTO> list = tabledatas.ToList().FindAll(d => d.ReferenceId == maindata.Id);
            // The loop runs over a snapshot because it appends to list; enumerating list itself
            // while adding to it would throw.
            foreach (TableDataDTO tableDataDTO in list.ToList())
            {
                List<TableDataDTO> list2 = allTds.FindAll(d => d.ReferenceId == tableDataDTO.Id);
                if (list2 != null)
                    foreach (TableDataDTO item in list2)
                    {
                        list.Add(item);
                    }
            }
            TableDataRefImpl t = new TableDataRefImpl(maindata);
            t._refTableData = list;
            return t;
        }

        /// <summary>
        /// Get references for all unreferenced entries of the given sales article
        /// </summary>
        public List<ITableDataRef> GetReferenceList(ICollection<TableDataDTO> tabledatas, long salesArticleId)
        {
            List<ITableDataRef> ret = new List<ITableDataRef>();
            foreach (TableDataDTO d in tabledatas.ToList().FindAll((d) => { if (d.ArticleId == salesArticleId) return d.ReferenceId == null; else return false; }))
            {
                ITableDataRef r = GetReferenceList(tabledatas, d);
                if (r != null) ret.Add(r);
            }

            return ret;
        }

        /// <summary>
        /// Captive supply ids are compared with null read as 0. The unit price only counts when
        /// that id is 0, so two rows of captive supply type 5 priced 300 and 450 are equal if
        /// finance type, article, sort order and VAT match.
        /// </summary>
        public bool EqualTableData(TableDataDTO td1, TableDataDTO td2)
        {
            if (td1.CaptiveSupplyFintypeId.GetValueOrDefault() != td2.CaptiveSupplyFintypeId.GetValueOrDefault()) return false;
            return td1.FinancetypeId == td2.FinancetypeId && td1.ArticleId == td2.ArticleId
                && ((td1.CaptiveSupplyFintypeId.GetValueOrDefault() == 0) ? td1.PricePerUnit == td2.PricePerUnit : true) /* price does not matter for captive supply*/
                && td1.SortorderId == td2.SortorderId
                && td1.VatId == td2.VatId;
        }

        /// <summary>
        /// Reloads the header's rows with their finance types and sums the balances of the captive
        /// supply rows; true only when that sum is not zero, so rows of +500 and -500 give false.
        /// </summary>
        public bool HasCaptiveSupply(TableHeaderDTO table)
        {
            List<TableDataDTO> datas = TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id, "Financetype");
            long ret = 0;
            foreach (TableDataDTO td in datas)
            {
                FinanceTypeDTO ft = td.Financetype;
                if (FinanceTypeManager.GetInstance().IsCaptiveSupply(ft))
                    ret += td.Balance.GetValueOrDefault();
            }
            return ret != 0;
        }

        /// <summary>
        /// Builds an underscore-joined key. Finance rows start with the table header id and end
        /// with the balance and the captive supply id (0 when absent); article rows start with the
        /// article id and end with the unit price. Example: article 12, price level 1, sort order
        /// 3, VAT 2 and price 450 give "12_1_3_2_450".
        /// </summary>
        public string GetDataForSignature(TableDataDTO maindata)
        {
            return (IsFinance(maindata) ? maindata.TableheaderId.ToString() : maindata.ArticleId.ToString())
                     + "_" + maindata.PricelevelId + "_" + maindata.SortorderId + "_" + maindata.VatId + "_"
                     + (IsFinance(maindata) ? (maindata.Balance + "_" + (maindata.CaptiveSupplyFintypeId.HasValue ? maindata.CaptiveSupplyFintypeId : 0)) : maindata.PricePerUnit.ToString());
        }

        public string GetDataForSignature(bool tender, TableDataDTO maindata)
        {
            string ret = GetDataForSignature(maindata);
            // In tender mode the count goes in front, so rows that differ only in count get
            // different keys.
            if (tender) ret = maindata.Count + "_" + ret;
            return ret;
        }

        public bool IsVoucher(TableDataDTO data)
        {
            // A row with both a captive supply type and finance extended info is a voucher without
            // asking its finance type.
            if (data.CaptiveSupplyFintypeId.HasValue)
                if (data.FinanceextendedinfoId.HasValue)
                    return true;
            return FinanceTypeManager.GetInstance().IsVoucher(data.Financetype);
        }

        public bool IsLocalVoucher(TableDataDTO data)
        {
            return FinanceTypeManager.GetInstance().IsLocalVoucher(data.Financetype);
        }

        public long? RemovePayment(TableDataDTO td, AmadeusSessionDTO amaSession,
                             TableHeaderDTO table)
        {
            // Article rows and local vouchers are not reversed, and the caller gets null.
            if (!IsFinance(td) || (IsVoucher(td) && IsLocalVoucher(td))) return null;
            TableDataDTO copy = BookingManagerImpl.GetInstance().PrepareBooking(table, amaSession);
            copy.ReferenceId = td.Id;
            copy.FinancetypeId = td.FinancetypeId;
            copy.FinanceextendedinfoId = td.FinanceextendedinfoId;
            // Count, amount, unit price and balance are negated, with null staying null, so the
            // original and its reversal sum to zero.
            copy.Count = (td.Count == null ? null : (td.Count * -1));
            copy.Amount = (td.Amount == null ? null : (td.Amount * -1));
            copy.PricePerUnit = (td.PricePerUnit == null ? null : (td.PricePerUnit * -1));
            copy.Balance = (td.Balance == null ? null : (td.Balance * -1));
            copy.SiteId = td.SiteId;
            // The session's table profile takes precedence over the terminal's profile.
            copy.OperationsprofileId = (amaSession.TableProfile != null ? amaSession.TableProfile.Value : amaSession.Terminal.ProfileId.Value);
            copy.Articlename = td.Articlename;
            return BookingManagerImpl.GetInstance().StoreBooking(copy);
        }

    }
}
