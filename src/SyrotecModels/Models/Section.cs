/*
 * Holds one section of an organization, with its number, name, description and image, plus
 * document type, generator name, field data and a page-break flag kept as plain strings. Its
 * Documentsections set starts empty and holds the Documentsection rows that use it.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Section
    {
        public Section()
        {
            Documentsections = new HashSet<Documentsection>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Fields { get; set; }
        public string DocumentType { get; set; }
        public string SectionGeneratorName { get; set; }
        public string IsPageBreakAllowed { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Documentsection> Documentsections { get; set; }
    }
}
