/*
 * Links a number to a sort order within an organization, with navigations to both, and has no Id
 * of its own.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Sortordersequence
    {
        public int Number { get; set; }
        public int OrganizationId { get; set; }
        public int SortorderId { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Sortorder Sortorder { get; set; }
    }
}
