/*
 * Holds one row of the Tsebackuplogs table: its scalar columns, an optional device loaded with it,
 * and helpers that render the row as SQL column and value lists. The includes constructor sets the
 * device flag, and the TseDevice getter throws unless that flag is set. GetColumns and GetValues
 * list the same nine columns in the same order.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
    public class TseBackupLogDTO : IDTO
    {
        private TseDeviceDTO _TseDevice;
        public bool HasTs { get; private set; }
        public TseBackupLogDTO()
        {
            this.HasTs = false;
        }
        /// <summary>
        /// Only an exact "Tsedevice" entry sets the flag. An entry such as "Tsedevice.X" on its own
        /// does not, so nested device includes take effect only when the plain entry is also
        /// present.
        /// </summary>
        public TseBackupLogDTO(List<string> includes)
        {
            foreach (string inc in includes)
            {
                if (inc == "Tsedevice")
                {
                    this.HasTs = true;
                }
            }
        }
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int Zcount { get; set; }
        public long TseDeviceId { get; set; }
        public int TseLogId { get; set; }
        public int TseType { get; set; }
        public long TseSigcounter { get; set; }
        public Nullable<long> TseTxNumber { get; set; }
        public string TseLog { get; set; }
        /// <summary>
        /// Id is a non-nullable long, so this always returns a value.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return this.Id;
        }
        public string GetNameOrNullForCompare()
        {
            return null;
        }
        public long? GetNumberOrNullForCompare()
        {
            return null;
        }
        public string GetTableName()
        {
            return "Tsebackuplogs";
        }
        public string GetColumns()
        {
            return "id, organization_id, zcount, tse_device_id, tse_log_id, tse_type, tse_sigcounter, tse_tx_number, tse_log";
        }
        private static string EscapeSql(string value)
        {
            // Doubles each backslash and each single quote, so a'b\c becomes a''b\\c before
            // GetValues wraps it in quotes.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        public string GetValues()
        {
            // A nullable or string column that holds no value renders as the bare word null.
            // Strings are escaped and single-quoted, and numbers use ToString.
            return this.Id.ToString() + ", " + this.OrganizationId.ToString() + ", " + this.Zcount.ToString() + ", " + this.TseDeviceId.ToString() + ", " + this.TseLogId.ToString() + ", " + this.TseType.ToString() + ", " + this.TseSigcounter.ToString() + ", " + (this.TseTxNumber.HasValue ? this.TseTxNumber.ToString() : "null") + ", " + (this.TseLog == null ? "null" : "'" + EscapeSql(this.TseLog) + "'");
        }
        /// <summary>
        /// The setter stores a value even when HasTs is false, but the getter still throws in that
        /// case.
        /// </summary>
        public virtual TseDeviceDTO TseDevice { get { if (HasTs) { return this._TseDevice; } else { throw new SyrotecClassNotEagerLoadedException();  } } set { this._TseDevice = value; } }
    }
}
