/*
 * Entity for a category that sits under one Grosscategory and owns Detailcategory children.
 * Besides the common descriptive columns, it carries three optional VAT keys and two sets of
 * optional document keys. It also has navigations to Vat, Document and Virtualdocument rows, and
 * several navigations point at the same target type.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Category
    {
        public Category()
        {
            Detailcategories = new HashSet<Detailcategory>();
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
        /// This is a non-nullable int, so every category names a parent gross category, and an
        /// unset value defaults to 0 rather than null.
        /// </summary>
        public int GrosscategoryId { get; set; }
        /// <summary>
        /// These are three independent optional VAT keys. The Vat, Vat1 and VatNavigation
        /// navigations below are not named after them, so do not assume that Vat1 follows Vat1Id.
        /// </summary>
        public int? Vat1Id { get; set; }
        public int? Vat2Id { get; set; }
        public int? Vat3Id { get; set; }
        /// <summary>
        /// Each Bon and Vbon key is separately optional, and null means that slot is unset. The
        /// Document and Virtualdocument navigations below do not pair with these keys by name.
        /// </summary>
        public int? Bon1Id { get; set; }
        public int? Bon2Id { get; set; }
        public int? Bon3Id { get; set; }
        public int? Bon4Id { get; set; }
        public int? Bon5Id { get; set; }
        public int? Vbon1Id { get; set; }
        public int? Vbon2Id { get; set; }
        public int? Vbon3Id { get; set; }
        public int? Vbon4Id { get; set; }
        public int? Vbon5Id { get; set; }
        public int? CourseBonId { get; set; }
        public int? VcourseBonId { get; set; }

        public virtual Document Document { get; set; }
        public virtual Document Document1 { get; set; }
        public virtual Document Document2 { get; set; }
        public virtual Document Document3 { get; set; }
        public virtual Document DocumentNavigation { get; set; }
        public virtual Grosscategory Grosscategory { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Vat Vat { get; set; }
        public virtual Vat Vat1 { get; set; }
        public virtual Vat VatNavigation { get; set; }
        public virtual Virtualdocument Virtualdocument { get; set; }
        public virtual Virtualdocument Virtualdocument1 { get; set; }
        public virtual Virtualdocument Virtualdocument2 { get; set; }
        public virtual Virtualdocument Virtualdocument3 { get; set; }
        public virtual Virtualdocument VirtualdocumentNavigation { get; set; }
        public virtual ICollection<Detailcategory> Detailcategories { get; set; }
    }
}
