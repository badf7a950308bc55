/*
 * A tag belonging to a Tagcategory with the usual master-data fields; TagcategoryId is a
 * non-nullable int, so every tag holds a category id, 0 if never set.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Tag
    {
        public Tag()
        {
            // Starts empty so prices can be linked through TagsSalesarticleprice rows on a new tag
            // without a null check.
            TagsSalesarticleprices = new HashSet<TagsSalesarticleprice>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int TagcategoryId { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Tagcategory Tagcategory { get; set; }
        public virtual ICollection<TagsSalesarticleprice> TagsSalesarticleprices { get; set; }
    }
}
