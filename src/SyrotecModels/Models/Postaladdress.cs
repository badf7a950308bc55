/*
 * Numbered, organization-owned postal address with contact fields, linked to its Organization and
 * holding a collection of Debitor objects that point back to it.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Postaladdress
    {
        /// <summary>
        /// Starts Debitors as an empty set so items can be added at once without a null check;
        /// duplicates are judged by Debitor's own equality.
        /// </summary>
        public Postaladdress()
        {
            Debitors = new HashSet<Debitor>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Confirmed { get; set; }
        /// <summary>
        /// Each address part is an independent string; the setters do no validation, trimming or
        /// formatting.
        /// </summary>
        public string Street { get; set; }
        public string Streetnumber { get; set; }
        public string Street2 { get; set; }
        public string Street3 { get; set; }
        public string Zipcode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Debitor> Debitors { get; set; }
    }
}
