/*
 * Sets a mode string for a sales article on one menu card and site of an organization, with
 * optional further ids and navigations to menu card, organization, article, site, terminal and
 * waiter.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Salesarticleddmode
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int SalesarticleId { get; set; }
        public int MenucardId { get; set; }
        public int SiteId { get; set; }
        /// <summary>
        /// Free text; this class does not define its allowed values.
        /// </summary>
        public string Ddmode { get; set; }
        /// <summary>
        /// Both nullable, so a mode row may carry neither id.
        /// </summary>
        public int? DdId { get; set; }
        public int? WaiterId { get; set; }

        public virtual Menucard Menucard { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Site Site { get; set; }
        public virtual Terminal Terminal { get; set; }
        public virtual Waiter Waiter { get; set; }
    }
}
