/*
 * Describes a role that can be tied to card groups through InhousecardrolesInhousecardgroup rows,
 * and that carries an optional balance, price level, VAT level and supply key plus a RoleType
 * string. It also references a Financetype and a Pricelevel through navigation properties.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Inhousecardrole
    {
        public Inhousecardrole()
        {
            InhousecardrolesInhousecardgroups = new HashSet<InhousecardrolesInhousecardgroup>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        /// <summary>
        /// Balance is a nullable long, so an unset balance stays distinct from a zero balance.
        /// </summary>
        public long? Balance { get; set; }
        public int? CappitiveSupplyId { get; set; }
        public string RoleType { get; set; }
        public int? PricelevelId { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? VatLevel { get; set; }

        public virtual Financetype Financetype { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Pricelevel Pricelevel { get; set; }
        public virtual ICollection<InhousecardrolesInhousecardgroup> InhousecardrolesInhousecardgroups { get; set; }
    }
}
