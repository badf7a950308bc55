/*
 * Entity placing one Section inside one Document at a given Sectionsortnumber, and owning the
 * format rows for that placement.
 */
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Documentsection
    {
        public Documentsection()
        {
            Documentsectionformats = new HashSet<Documentsectionformat>();
            Formats = new HashSet<Format>();
        }

        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int DocumentId { get; set; }
        public int SectionId { get; set; }
        /// <summary>
        /// Sectionsortnumber is a plain int that orders the sections of a document, and nothing
        /// here prevents two sections from sharing a value.
        /// </summary>
        public int Sectionsortnumber { get; set; }

        public virtual Document Document { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Section Section { get; set; }
        /// <summary>
        /// Formats and Documentsectionformats are separate collections. The Documentsectionformat
        /// rows carry only a FormatId, not a Format object.
        /// </summary>
        public virtual ICollection<Documentsectionformat> Documentsectionformats { get; set; }
        public virtual ICollection<Format> Formats { get; set; }
    }
}
