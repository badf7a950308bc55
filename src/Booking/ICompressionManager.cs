using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.Booking
{

    /// <summary>
    /// Groups order lines for printing and cancellation: one main line plus the lines referring to
    /// it.
    /// </summary>
    public interface ITableDataRef
    {
        /// <summary>
        /// Public settable fields with a leading underscore are part of the contract, so renaming
        /// them breaks every implementer.
        /// </summary>
        List<TableDataDTO> _refTableData { get; set; }
        TableDataDTO _mainTableData { get; set; }
        /// <summary>
        /// Compares two groups, so equal groups can be merged into one printed line.
        /// </summary>
        bool EqualData(ITableDataRef tdref);
        List<TableDataDTO> GetCompressedTableDataRef();
        List<TableDataDTO> TableDataList { get; }
        bool IsArticle();
        /// <summary>
        /// The signature is calculated from the group's data and serves to compare or merge groups.
        /// </summary>
        string getCalculatedSignature();
    }
    /// <summary>
    /// Internal contract that turns raw order lines into grouped references for receipts.
    /// </summary>
    interface ICompressionManager
    {
        /// <summary>
        /// stores cancellations
        /// </summary>
        /// <param name="data"> last bookings </param>
        /// <param name="withcancel"> if true, skips last bookings paying attention to the cancellations using _manager.StoreTableOrdersCancelation(lastTableDatas, _amaSession);</param>
        List<ITableDataRef> GetCompressed(List<TableDataDTO> data, bool withcancel);

        /// <summary>
        /// compres table orders. Based on size in dtos.Settings - > printNrOfOrders
        /// </summary>
        List<ITableDataRef> GetPrintTableDataRef(List<TableDataDTO> data);

        /// <summary>
        /// compres bookings. Based on size in dtos.Settings - > printNrOfOrders
        /// </summary>
        List<ITableDataRef> getPrintOnHoldTableDataRef(List<TableDataDTO> data);

        /// <summary>
        /// gets subtotal id for  financelast temprecept price/OH calc
        /// </summary>
        long LastFinanceSubTotalId(SyrotecSessionDTO amaSession, List<TableDataDTO> data);

        /// <summary>
        /// Builds a single ungrouped reference for the line with mainid on the given table;
        /// withcancel has the same meaning as in GetCompressed.
        /// </summary>
        ITableDataRef getTableDataRefListNOTCompressed(TableHeaderDTO table, long mainid, bool withcancel);

        /// <summary>
        /// Same inputs as GetCompressed, but the result is not described as compressed by
        /// printNrOfOrders.
        /// </summary>
        List<ITableDataRef> GetTableDataRefList(List<TableDataDTO> datas, bool withcancel);
    }
}
