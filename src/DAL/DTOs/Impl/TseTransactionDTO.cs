/*
 * Holds one row of the Tsetransactions table with seventeen scalar columns and an optional device.
 * The includes constructor sets HasTs only for the exact entry "Tsedevice". The TseDevice getter
 * throws unless that flag is set. GetColumns and GetValues list the same seventeen columns in the
 * same order, for building SQL text.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
    public class TseTransactionDTO : IDTO
    {
        private TseDeviceDTO _TseDevice;
        public bool HasTs { get; private set; }
        public TseTransactionDTO()
        {
            this.HasTs = false;
        }
        /// <summary>
        /// Only an exact "Tsedevice" entry sets the flag. Entries such as "Tsedevice.Tsebackuplogs"
        /// matter only to the mapper, which strips them for the nested device, and only when the
        /// plain entry is present too.
        /// </summary>
        public TseTransactionDTO(List<string> includes)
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
        public long TableheaderId { get; set; }
        /// <summary>
        /// Nullable, like EndSigcounter and EndLog. GetValues writes null for each of these when it
        /// holds no value.
        /// </summary>
        public Nullable<int> EventNumber { get; set; }
        public long TxNumber { get; set; }
        public long StartSigcounter { get; set; }
        public Nullable<long> EndSigcounter { get; set; }
        public long StartLog { get; set; }
        public Nullable<long> EndLog { get; set; }
        public string StartSignature { get; set; }
        public string EndSignature { get; set; }
        public string ProcessData { get; set; }
        public string QrCode { get; set; }
        public string ClientId { get; set; }
        public string ProcessType { get; set; }
        /// <summary>
        /// Id is a non-nullable long, so this always returns a value. The name and number helpers
        /// below always return null.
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
            return "Tsetransactions";
        }
        public string GetColumns()
        {
            return "id, organization_id, zcount, tse_device_id, tableheader_id, event_number, tx_number, start_sigcounter, end_sigcounter, start_log, end_log, start_signature, end_signature, process_data, qr_code, client_id, process_type";
        }
        /// <summary>
        /// Doubles each backslash and each single quote, so x'y becomes x''y inside the quotes that
        /// GetValues adds.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        public string GetValues()
        {
            // For example, with EventNumber null and ClientId "x'y", the sixth value is null and
            // the sixteenth is 'x''y'. Non-nullable numbers are always written with ToString.
            return this.Id.ToString() + ", " + this.OrganizationId.ToString() + ", " + this.Zcount.ToString() + ", " + this.TseDeviceId.ToString() + ", " + this.TableheaderId.ToString() + ", " + (this.EventNumber.HasValue ? this.EventNumber.ToString() : "null") + ", " + this.TxNumber.ToString() + ", " + this.StartSigcounter.ToString() + ", " + (this.EndSigcounter.HasValue ? this.EndSigcounter.ToString() : "null") + ", " + this.StartLog.ToString() + ", " + (this.EndLog.HasValue ? this.EndLog.ToString() : "null") + ", " + (this.StartSignature == null ? "null" : "'" + EscapeSql(this.StartSignature) + "'") + ", " + (this.EndSignature == null ? "null" : "'" + EscapeSql(this.EndSignature) + "'") + ", " + (this.ProcessData == null ? "null" : "'" + EscapeSql(this.ProcessData) + "'") + ", " + (this.QrCode == null ? "null" : "'" + EscapeSql(this.QrCode) + "'") + ", " + (this.ClientId == null ? "null" : "'" + EscapeSql(this.ClientId) + "'") + ", " + (this.ProcessType == null ? "null" : "'" + EscapeSql(this.ProcessType) + "'");
        }
        /// <summary>
        /// Throws SyrotecClassNotEagerLoadedException unless the DTO was built with "Tsedevice" in
        /// its includes. The setter stores a value whatever the flag says.
        /// </summary>
        public virtual TseDeviceDTO TseDevice { get { if (HasTs) { return this._TseDevice; } else { throw new SyrotecClassNotEagerLoadedException();  } } set { this._TseDevice = value; } }
    }
}
