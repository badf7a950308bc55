/*
 * Groups code entities, exposing them through the Meccodes collection, and carries Visible and
 * Colour strings beside the shared naming columns.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Meccodegroup
    {
        /// <summary>
        /// Meccodes starts as an empty HashSet, so a new group holds no codes and the collection is
        /// not null.
        /// </summary>
        public Meccodegroup()
        {
            Meccodes = new HashSet<Meccode>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Visible { get; set; }
        public string Colour { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Meccode> Meccodes { get; set; }
    }
}
