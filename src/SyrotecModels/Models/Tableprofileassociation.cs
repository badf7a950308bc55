/*
 * Names a group of tables, listed as text in Tablenumbers, and ties it to an operations profile
 * through ProfileId, with the usual active flag, number, name, description and image fields.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Tableprofileassociation
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int ProfileId { get; set; }
        public string Tablenumbers { get; set; }

        public virtual Operationsprofile Operationsprofile { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
