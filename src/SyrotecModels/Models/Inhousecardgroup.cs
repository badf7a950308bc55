/*
 * Groups cards and is referenced by debitors and by role-to-group link rows; each relation is a
 * collection on this entity, so from one group the cards, debitors and assigned roles can be
 * walked.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Inhousecardgroup
    {
        /// <summary>
        /// All three collections start as empty HashSets, so a new group reports zero members in
        /// each instead of null.
        /// </summary>
        public Inhousecardgroup()
        {
            Debitors = new HashSet<Debitor>();
            InhousecardrolesInhousecardgroups = new HashSet<InhousecardrolesInhousecardgroup>();
            Inhousecards = new HashSet<Inhousecard>();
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
        public virtual ICollection<Debitor> Debitors { get; set; }
        public virtual ICollection<InhousecardrolesInhousecardgroup> InhousecardrolesInhousecardgroups { get; set; }
        public virtual ICollection<Inhousecard> Inhousecards { get; set; }
    }
}
