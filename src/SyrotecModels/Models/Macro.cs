/*
 * Stores a named macro entity with a Macro1 string column, and exposes the Timerule rows that
 * refer to it through the Timerules collection.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Macro
    {
        /// <summary>
        /// Timerules starts as an empty HashSet, so a new macro has no rules rather than a null
        /// collection.
        /// </summary>
        public Macro()
        {
            Timerules = new HashSet<Timerule>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Macro1 { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Timerule> Timerules { get; set; }
    }
}
