/*
 * Joins organizations through four integer ids and four matching Organization references. It has
 * no Id property, so a row can only be told apart by its id fields.
 */
namespace quaridex.SyrotecMasterModels.Models
{
    public class Organizationassociation
    {
        public int SourceId { get; set; }
        public int SourceOrganizationId { get; set; }
        public int TargetId { get; set; }
        public int TargetOrganizationId { get; set; }

        public virtual Organization Source { get; set; }
        public virtual Organization SourceOrganization { get; set; }
        public virtual Organization Target { get; set; }
        public virtual Organization TargetOrganization { get; set; }
    }
}
