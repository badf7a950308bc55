/*
 * Defines a named role that Juristicperson rows are assigned to through
 * JuristicpersonrolesJuristicperson link rows, exposed here as the
 * JuristicpersonrolesJuristicpersons collection.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Juristicpersonrole
    {
        /// <summary>
        /// The link collection starts as an empty HashSet, so a new role holds no assignments and
        /// does not return null unless reassigned.
        /// </summary>
        public Juristicpersonrole()
        {
            JuristicpersonrolesJuristicpersons = new HashSet<JuristicpersonrolesJuristicperson>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<JuristicpersonrolesJuristicperson> JuristicpersonrolesJuristicpersons { get; set; }
    }
}
