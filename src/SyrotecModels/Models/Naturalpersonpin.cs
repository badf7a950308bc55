/*
 * Holds Pin, Tan and Type strings for one person in one organization, linked to Naturalperson and
 * Organization by both an id and a reference.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Naturalpersonpin
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int PersonId { get; set; }
        public int OrganizationId { get; set; }
        public string Pin { get; set; }
        public string Tan { get; set; }
        public string Type { get; set; }

        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
