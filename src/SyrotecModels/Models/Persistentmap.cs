/*
 * Data record pairing one organization with a Map string, plus an Id and nullable Version.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Persistentmap
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string Map { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
