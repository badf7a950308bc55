/*
 * One stored TSE log entry for a Tsedevice, identified by the long TseDeviceId and marked with
 * Zcount, log id and signature counter.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Tsebackuplog
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int Zcount { get; set; }
        public long TseDeviceId { get; set; }
        public int TseLogId { get; set; }
        /// <summary>
        /// TseType is an int here but a string on Tsedevice, so comparing the two needs a
        /// conversion.
        /// </summary>
        public int TseType { get; set; }
        public long TseSigcounter { get; set; }
        public long? TseTxNumber { get; set; }
        public string TseLog { get; set; }

        public virtual Tsedevice Tsedevice { get; set; }
    }
}
