/*
 * Defines a sort order of an organization, with a number, name, code and a manual printing flag
 * kept as a string. It gathers the sales articles, sequence entries and the live and archived
 * table rows that refer to it.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Sortorder
    {
        /// <summary>
        /// The four collections start empty, so a new Sortorder can take children at once. As
        /// reference-compared HashSets, they keep two distinct objects even when their ids are
        /// equal.
        /// </summary>
        public Sortorder()
        {
            Salesarticles = new HashSet<Salesarticle>();
            Sortordersequences = new HashSet<Sortordersequence>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string ManualPrinting { get; set; }
        public string Code { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Salesarticle> Salesarticles { get; set; }
        public virtual ICollection<Sortordersequence> Sortordersequences { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
    }
}
