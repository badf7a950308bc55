/*
 * Names a group of stock articles within an organization and lists its members through
 * Stockarticles, which starts as an empty HashSet. Stockarticle.StockarticlegroupId is nullable,
 * so an article may belong to no group.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Stockarticlegroup
    {
        public Stockarticlegroup()
        {
            Stockarticles = new HashSet<Stockarticle>();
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
        public virtual ICollection<Stockarticle> Stockarticles { get; set; }
    }
}
