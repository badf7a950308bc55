/*
 * Same fields as Printerruntimeinfo plus Zcount and Businessdate, in a separate class with no
 * shared base, so a field added to one is absent from the other.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Printerruntimeinfoarchive
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int? Online { get; set; }
        public DateTime Startdatetime { get; set; }
        public DateTime? Enddatetime { get; set; }
        public string State { get; set; }
        public int PrinterdeviceId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset record holds Zcount 0 and Businessdate DateTime.MinValue.
        /// </summary>
        public int Zcount { get; set; }
        public DateTime Businessdate { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Printerdevice Printerdevice { get; set; }
    }
}
