/*
 * Reservation with a code, guest counts, a required start and end, a customer id, status, type and
 * source strings, and optional table and device ids. Table headers and their archived copies that
 * point to it are held in two collections.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Reservation
    {
        /// <summary>
        /// Both collections start as empty sets so callers can add without null checks.
        /// </summary>
        public Reservation()
        {
            Tableheaderarchives = new HashSet<Tableheaderarchive>();
            Tableheaders = new HashSet<Tableheader>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Guest counts are nullable, so null and 0 are distinct states.
        /// </summary>
        public int? NbrAdults { get; set; }
        public int? NbrKids { get; set; }
        public int? NbrInfants { get; set; }
        /// <summary>
        /// Required and not cross-checked: an End before Start is accepted, and an unset value is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        /// <summary>
        /// No navigation in this class; like SourceId it defaults to 0 if unset.
        /// </summary>
        public int CustomerId { get; set; }
        public string RessourceCode { get; set; }
        public string ReservationStatus { get; set; }
        public string ReservationType { get; set; }
        public string TableNumber { get; set; }
        public string DebitorText { get; set; }
        public string SourceSystem { get; set; }
        public int SourceId { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// A nullable id beside the TableNumber string; nothing here keeps the two in agreement.
        /// </summary>
        public int? TableId { get; set; }
        public int? DeviceId { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual ICollection<Tableheaderarchive> Tableheaderarchives { get; set; }
        public virtual ICollection<Tableheader> Tableheaders { get; set; }
    }
}
