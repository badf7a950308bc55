/*
 * One-way JSON projection of a TseTransactionDTO. The constructor copies each field unchanged, and
 * the class has no method that builds or updates a DTO.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System;

namespace quaridex.json_models.stammdaten
{
    public class tsetransaction_json
    {
        public Int64 id { get; set; }
        public int zcount { get; set; }
        /// <summary>
        /// Holds TseDeviceId; the property name is also the JSON key, so renaming it changes the
        /// serialised output.
        /// </summary>
        public Int64 tse_decive_id { get; set; }
        public Int64 tableheader_id { get; set; }
        /// <summary>
        /// event_number may be null, and the JSON then carries null.
        /// </summary>
        public int? event_number { get; set; }
        public Int64 tx_number { get; set; }
        public Int64 start_sigcounter { get; set; }
        /// <summary>
        /// The end counter and end log are nullable while the start ones are not, so a record with
        /// no end values serialises these two as null.
        /// </summary>
        public Int64? end_sigcounter { get; set; }
        public Int64 start_log { get; set; }
        public Int64? end_log { get; set; }
        public string start_signature { get; set; }
        public string end_signature { get; set; }
        public string process_data { get; set; }
        public string qr_code { get; set; }
        public string client_id { get; set; }
        public string process_type { get; set; }

        public tsetransaction_json()
        {
        }

        /// <summary>
        /// item must not be null; signatures, process data and the QR code are passed through
        /// untouched.
        /// </summary>
        public tsetransaction_json(TseTransactionDTO item)
        {
            this.id = item.Id;
            this.zcount = item.Zcount;
            this.tse_decive_id = item.TseDeviceId;
            this.tableheader_id = item.TableheaderId;
            this.event_number = item.EventNumber;
            this.tx_number = item.TxNumber;
            this.start_sigcounter = item.StartSigcounter;
            this.end_sigcounter = item.EndSigcounter;
            this.start_log = item.StartLog;
            this.end_log = item.EndLog;
            this.start_signature = item.StartSignature;
            this.end_signature = item.EndSignature;
            this.process_data = item.ProcessData;
            this.qr_code = item.QrCode;
            this.client_id = item.ClientId;
            this.process_type = item.ProcessType;

        }
    }
}
