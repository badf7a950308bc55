/*
 * Represents a Juristicperson entity with a company name and an optional source number, and
 * exposes its debitors, its role assignments and its links to natural persons as collections. The
 * constructor fills all three with empty HashSets so each can be enumerated or added to at once.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Juristicperson
    {
        public Juristicperson()
        {
            Debitors = new HashSet<Debitor>();
            JuristicpersonrolesJuristicpersons = new HashSet<JuristicpersonrolesJuristicperson>();
            JuristicpersonsNaturalpersons = new HashSet<JuristicpersonsNaturalperson>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Sourcenumber is nullable, so a record without one holds null rather than 0.
        /// </summary>
        public int? Sourcenumber { get; set; }
        public string Companyname { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Debitor> Debitors { get; set; }
        public virtual ICollection<JuristicpersonrolesJuristicperson> JuristicpersonrolesJuristicpersons { get; set; }
        public virtual ICollection<JuristicpersonsNaturalperson> JuristicpersonsNaturalpersons { get; set; }
    }
}
