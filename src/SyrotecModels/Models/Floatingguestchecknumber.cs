/*
 * Holds a numbered, named record per organization that table headers and their archived copies
 * refer to, exposed as the Tableheaders and Tableheaderarchives collections.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Floatingguestchecknumber
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a freshly built instance reports zero
        /// related headers rather than throwing on access.
        /// </summary>
        public Floatingguestchecknumber()
        {
            Tableheaderarchives = new HashSet<Tableheaderarchive>();
            Tableheaders = new HashSet<Tableheader>();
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
        public virtual ICollection<Tableheaderarchive> Tableheaderarchives { get; set; }
        public virtual ICollection<Tableheader> Tableheaders { get; set; }
    }
}
