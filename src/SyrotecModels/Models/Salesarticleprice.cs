/*
 * Price setup of one article for one menu card and site of an organization. It holds twenty
 * optional prices, each with a price-map string of the same number, per-unit and fixed prices,
 * three optional VAT ids, document and virtual-document ids, switches stored as strings and timing
 * values. Navigations reach the referenced documents, VAT entries, stock article, menu card, site
 * and article, and the collections hold association and tag records tied to this price. Nothing in
 * the class computes or picks a price.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Salesarticleprice
    {
        /// <summary>
        /// Starts the six listed collections as empty sets so items can be added at once;
        /// duplicates are judged by each element type's own equality.
        /// </summary>
        public Salesarticleprice()
        {
            Chainassociations = new HashSet<Chainassociation>();
            Stockarticlerecipeitems = new HashSet<Stockarticlerecipeitem>();
            TagsSalesarticleprices = new HashSet<TagsSalesarticleprice>();
            Tenderassociations = new HashSet<Tenderassociation>();
            Tenderexclusiveassociations = new HashSet<Tenderexclusiveassociation>();
            Tendermecassociations = new HashSet<Tendermecassociation>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public string IsActive { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Required ints that default to 0 if unset; the Salesarticle, Menucard and Site
        /// navigations sit alongside them.
        /// </summary>
        public int ArticleId { get; set; }
        public int MenucardId { get; set; }
        public int SiteId { get; set; }
        /// <summary>
        /// The three Vat navigations below are named Vat, Vat1 and VatNavigation, so their names
        /// give no guide to which of these ids each follows.
        /// </summary>
        public int? Vat1Id { get; set; }
        public int? Vat2Id { get; set; }
        public int? Vat3Id { get; set; }
        /// <summary>
        /// Twenty separate nullable slots rather than an array, so reading slot n needs a switch or
        /// reflection over Price1 to Price20; null differs from a price of 0.
        /// </summary>
        public long? Price1 { get; set; }
        public long? Price2 { get; set; }
        public long? Price3 { get; set; }
        public long? Price4 { get; set; }
        public long? Price5 { get; set; }
        public long? Price6 { get; set; }
        public long? Price7 { get; set; }
        public long? Price8 { get; set; }
        public long? Price9 { get; set; }
        public long? Price10 { get; set; }
        public long? Price11 { get; set; }
        public long? Price12 { get; set; }
        public long? Price13 { get; set; }
        public long? Price14 { get; set; }
        public long? Price15 { get; set; }
        public long? Price16 { get; set; }
        public long? Price17 { get; set; }
        public long? Price18 { get; set; }
        public long? Price19 { get; set; }
        public long? Price20 { get; set; }
        /// <summary>
        /// Separate nullable values; nothing here chooses between them and the numbered prices.
        /// </summary>
        public long? PricePerUnit { get; set; }
        public long? PriceFixed { get; set; }
        /// <summary>
        /// Each Pricemap matches a price slot by number only; its content is neither checked nor
        /// kept in step with that price.
        /// </summary>
        public string Pricemap1 { get; set; }
        public string Pricemap2 { get; set; }
        public string Pricemap3 { get; set; }
        public string Pricemap4 { get; set; }
        public string Pricemap5 { get; set; }
        public string Pricemap6 { get; set; }
        public string Pricemap7 { get; set; }
        public string Pricemap8 { get; set; }
        public string Pricemap9 { get; set; }
        public string Pricemap10 { get; set; }
        public string Pricemap11 { get; set; }
        public string Pricemap12 { get; set; }
        public string Pricemap13 { get; set; }
        public string Pricemap14 { get; set; }
        public string Pricemap15 { get; set; }
        public string Pricemap16 { get; set; }
        public string Pricemap17 { get; set; }
        public string Pricemap18 { get; set; }
        public string Pricemap19 { get; set; }
        public string Pricemap20 { get; set; }
        /// <summary>
        /// Five numbered ids plus a course id, all nullable; the five Document navigations below
        /// are not named after them, so Document1 need not belong to Bon1Id.
        /// </summary>
        public int? Bon1Id { get; set; }
        public int? Bon2Id { get; set; }
        public int? Bon3Id { get; set; }
        public int? Bon4Id { get; set; }
        public int? Bon5Id { get; set; }
        public int? CourseBonId { get; set; }
        /// <summary>
        /// Same layout for virtual documents, read against the five Virtualdocument navigations
        /// with the same care.
        /// </summary>
        public int? Vbon1Id { get; set; }
        public int? Vbon2Id { get; set; }
        public int? Vbon3Id { get; set; }
        public int? Vbon4Id { get; set; }
        public int? Vbon5Id { get; set; }
        public int? VcourseBonId { get; set; }
        /// <summary>
        /// Switch-like values stored as strings; their valid values are not defined here.
        /// </summary>
        public string OpenPrice { get; set; }
        public string WeightingArticle { get; set; }
        public string WithFax { get; set; }
        public string ShowTenders { get; set; }
        public string Cancellationreason { get; set; }
        public string ManualPrinting { get; set; }
        /// <summary>
        /// Nullable ints whose unit this class does not state; ControllingTime below is the same.
        /// </summary>
        public int? PreparationTime { get; set; }
        public int? BonDelay { get; set; }
        /// <summary>
        /// Nullable, so the Stockarticle navigation may be null.
        /// </summary>
        public int? StockarticleId { get; set; }
        public int? ControllingTime { get; set; }
        public string ProvisionFree { get; set; }
        public string RabattAble { get; set; }
        public string Setpricebill { get; set; }

        public virtual Document Document { get; set; }
        public virtual Document Document1 { get; set; }
        public virtual Document Document2 { get; set; }
        public virtual Document Document3 { get; set; }
        public virtual Document DocumentNavigation { get; set; }
        public virtual Menucard Menucard { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Site Site { get; set; }
        public virtual Stockarticle Stockarticle { get; set; }
        public virtual Vat Vat { get; set; }
        public virtual Vat Vat1 { get; set; }
        public virtual Vat VatNavigation { get; set; }
        public virtual Virtualdocument Virtualdocument { get; set; }
        public virtual Virtualdocument Virtualdocument1 { get; set; }
        public virtual Virtualdocument Virtualdocument2 { get; set; }
        public virtual Virtualdocument Virtualdocument3 { get; set; }
        public virtual Virtualdocument VirtualdocumentNavigation { get; set; }
        public virtual ICollection<Chainassociation> Chainassociations { get; set; }
        public virtual ICollection<Autotenderassociation> Autotenderassociations { get; set; }
        public virtual ICollection<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        public virtual ICollection<TagsSalesarticleprice> TagsSalesarticleprices { get; set; }
        public virtual ICollection<Tenderassociation> Tenderassociations { get; set; }
        public virtual ICollection<Tenderexclusiveassociation> Tenderexclusiveassociations { get; set; }
        public virtual ICollection<Tendermecassociation> Tendermecassociations { get; set; }
    }
}
