/*
 * Carries a balance along with the nullable document number, table number, document date,
 * accounting type and ID of one record.
 */
using System;


namespace quaridex.HelperClasses
{
    public class TableHeaderDocumentStuffHelper
    {
        public long Balance { get; set; }
        public Int32? Document { get; set; }
        public String TableNumber { get; set; }
        public DateTime? DocumentDate { get; set; }
        public String AccountingType { get; set; }
        public Int64? ID { get; set; }

    }
}
