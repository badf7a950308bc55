/*
 * Plain record in which only TSalesTime and IBlockPos are non-nullable value types, and every
 * other field may be null.
 */
using System;

namespace quaridex.SyrotecDatastoreModels.Models
{
    public class Subvkb
    {
        public DateTime TSalesTime { get; set; }
        public string CDeviceNo { get; set; }
        public string CCashierNo { get; set; }
        public string CReceiptNo { get; set; }
        public int IBlockPos { get; set; }
        public int? SArtClassId { get; set; }
        public int? LArtId { get; set; }
        public string LArtText { get; set; }
        public string CVatType { get; set; }
        /// <summary>
        /// Quantity and prices are nullable ints, not decimals, and nothing here keeps LTotalPrice
        /// equal to LQuantity times LSinglePrice.
        /// </summary>
        public int? LQuantity { get; set; }
        public int? LSinglePrice { get; set; }
        public int? LTotalPrice { get; set; }
        public string CEpan { get; set; }
        public string CAddReceiptText { get; set; }
        public int? LCustomerId { get; set; }
        public int? SImportFlag { get; set; }
    }
}
