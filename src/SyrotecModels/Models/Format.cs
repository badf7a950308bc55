/*
 * Stores one format rule for a document section: Criteria and Formats are strings, Fontsize is a
 * required int, Ignoreformat is a string switch, and Sortnumber is an optional ordering value.
 * DocumentSectionId carries the key while Documentsection is the navigation object.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Format
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int DocumentSectionId { get; set; }
        public string Criteria { get; set; }
        public string Formats { get; set; }
        public int Fontsize { get; set; }
        public string Ignoreformat { get; set; }
        public int? Sortnumber { get; set; }

        public virtual Documentsection Documentsection { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
