/*
 * One state period of a printer device: a required start time, an optional end time, a state
 * string and an online value, tied to Organization and Printerdevice.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Printerruntimeinfo
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int? Online { get; set; }
        public DateTime Startdatetime { get; set; }
        /// <summary>
        /// May be null; nothing here checks it against Startdatetime.
        /// </summary>
        public DateTime? Enddatetime { get; set; }
        public string State { get; set; }
        public int PrinterdeviceId { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Printerdevice Printerdevice { get; set; }
    }
}
