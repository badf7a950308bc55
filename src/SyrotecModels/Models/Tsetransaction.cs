/*
 * Holds one record of start and end counters, log positions, signatures, process data and a QR
 * code string, linked to a Tsedevice by both TseDeviceId and a reference; #nullable disable lets
 * its strings be null without warnings.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Tsetransaction
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int Zcount { get; set; }
        public long TseDeviceId { get; set; }
        public long TableheaderId { get; set; }
        public int? EventNumber { get; set; }
        public long TxNumber { get; set; }
        public long StartSigcounter { get; set; }
        /// <summary>
        /// Nullable, unlike StartSigcounter, so a record can hold a start value with no end value
        /// yet.
        /// </summary>
        public long? EndSigcounter { get; set; }
        public long StartLog { get; set; }
        public long? EndLog { get; set; }
        public string StartSignature { get; set; }
        public string EndSignature { get; set; }
        public string ProcessData { get; set; }
        public string QrCode { get; set; }
        public string ClientId { get; set; }
        public string ProcessType { get; set; }

        public virtual Tsedevice Tsedevice { get; set; }
    }
}
