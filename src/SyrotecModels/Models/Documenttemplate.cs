/*
 * Entity for a page template of an organization, giving page size, four margins, first- and
 * last-page print flags and free-form parameters, and listing the documents that use it.
 */
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Documenttemplate
    {
        public Documenttemplate()
        {
            // Documents starts empty, so a template can collect its documents before saving.
            Documents = new HashSet<Document>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// The size and margin values are plain non-nullable ints with no unit stated, and they
        /// default to 0 when unset.
        /// </summary>
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public int MarginTop { get; set; }
        public int MarginRight { get; set; }
        public int MarginBottom { get; set; }
        public int MarginLeft { get; set; }
        /// <summary>
        /// The print flags are strings, not bools, so callers compare text values.
        /// </summary>
        public string PrintFirstPageHeader { get; set; }
        public string PrintLastPageFooter { get; set; }
        public string Parameters { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Document> Documents { get; set; }
    }
}
