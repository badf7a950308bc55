/*
 * Converts one sales-article price record between SalesArticlePriceDTO and a flat JSON shape whose
 * keys are the lower-case property names below, since no Newtonsoft attributes rename them. The
 * DTO-taking constructor fills this object for export: every price goes through MathImpl.Convert
 * into a nullable double, and every other value is copied unchanged. Going back, GetNewDTOFromJSON
 * builds a new DTO that keeps the JSON id and takes its organization from
 * orga.GetOrgNumberNegative(). OverrideDTOFromJSON writes the same values onto an existing DTO but
 * keeps that DTO's Id and OrganizationId.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;
using System;
using System.Text;

namespace quaridex.json_models.stammdaten
{
    /// <summary>
    /// Provides the ICompareDTO&lt;SalesArticlePriceDTO&gt; members, so a price can be created from
    /// JSON, written onto an existing DTO, or matched by id alone.
    /// </summary>
    public class article_price_json : ICompareDTO<SalesArticlePriceDTO>
    {
        /// <summary>
        /// Record id, copied both ways by GetNewDTOFromJSON and returned widened to long by GetID.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// A string rather than a bool, passed through unchanged, so whatever text the DTO holds in
        /// IsActive reaches the JSON as it is.
        /// </summary>
        public string active { get; set; }
        /// <summary>
        /// Filled from and written back to the DTO's ArticleId.
        /// </summary>
        public int rezid { get; set; }
        /// <summary>
        /// Written to and read from MenucardId; site below maps to SiteId the same way.
        /// </summary>
        public int menucard { get; set; }
        public int site { get; set; }
        /// <summary>
        /// The three VAT ids are nullable, so an empty slot stays null in both directions instead
        /// of becoming 0.
        /// </summary>
        public int? vat1 { get; set; }
        public int? vat2 { get; set; }
        public int? vat3 { get; set; }
        /// <summary>
        /// The twenty numbered prices line up one to one with Price1 to Price20 on the DTO and are
        /// null when the JSON key is missing or null.
        /// </summary>
        public double? price1 { get; set; }
        public double? price2 { get; set; }
        public double? price3 { get; set; }
        public double? price4 { get; set; }
        public double? price5 { get; set; }
        public double? price6 { get; set; }
        public double? price7 { get; set; }
        public double? price8 { get; set; }
        public double? price9 { get; set; }
        public double? price10 { get; set; }
        public double? price11 { get; set; }
        public double? price12 { get; set; }
        public double? price13 { get; set; }
        public double? price14 { get; set; }
        public double? price15 { get; set; }
        public double? price16 { get; set; }
        public double? price17 { get; set; }
        public double? price18 { get; set; }
        public double? price19 { get; set; }
        public double? price20 { get; set; }
        /// <summary>
        /// Converted through MathImpl.Convert just like the numbered prices.
        /// </summary>
        public double? priceperunit { get; set; }
        /// <summary>
        /// Converted like the other prices but assigned at the end of each mapping method, separate
        /// from the numbered prices.
        /// </summary>
        public double? price_fixed { get; set; }
        /// <summary>
        /// The twenty price maps are strings copied both ways without any conversion, unlike the
        /// prices.
        /// </summary>
        public string pricemap1 { get; set; }
        public string pricemap2 { get; set; }
        public string pricemap3 { get; set; }
        public string pricemap4 { get; set; }
        public string pricemap5 { get; set; }
        public string pricemap6 { get; set; }
        public string pricemap7 { get; set; }
        public string pricemap8 { get; set; }
        public string pricemap9 { get; set; }
        public string pricemap10 { get; set; }
        public string pricemap11 { get; set; }
        public string pricemap12 { get; set; }
        public string pricemap13 { get; set; }
        public string pricemap14 { get; set; }
        public string pricemap15 { get; set; }
        public string pricemap16 { get; set; }
        public string pricemap17 { get; set; }
        public string pricemap18 { get; set; }
        public string pricemap19 { get; set; }
        public string pricemap20 { get; set; }
        /// <summary>
        /// Five bon ids plus coursebon, all nullable and mapped to the matching Bon*Id and
        /// CourseBonId properties.
        /// </summary>
        public int? bon1 { get; set; }
        public int? bon2 { get; set; }
        public int? bon3 { get; set; }
        public int? bon4 { get; set; }
        public int? bon5 { get; set; }
        public int? coursebon { get; set; }
        /// <summary>
        /// The v-prefixed ids follow the same pattern and map to Vbon1Id to Vbon5Id and
        /// VcourseBonId.
        /// </summary>
        public int? vbon1 { get; set; }
        public int? vbon2 { get; set; }
        public int? vbon3 { get; set; }
        public int? vbon4 { get; set; }
        public int? vbon5 { get; set; }
        public int? vcoursebon { get; set; }
        /// <summary>
        /// Like active, these flag-like values are strings that are passed through and never
        /// parsed.
        /// </summary>
        public string openprice { get; set; }
        public string weightingarticle { get; set; }
        public string withfax { get; set; }
        public string showtenders { get; set; }
        public string cancellationreason { get; set; }
        public string printonhold { get; set; }
        /// <summary>
        /// The three timing values are nullable ints, copied without unit conversion, so the JSON
        /// carries whatever unit the DTO uses.
        /// </summary>
        public int? preparationtime { get; set; }
        public int? bondelay { get; set; }
        public int? controllingtime { get; set; }
        public string provisionfree { get; set; }
        public string discountable { get; set; }
        public string setpricebill { get; set; }
        /// <summary>
        /// Maps to StockarticleId; stays null when no stock article is linked.
        /// </summary>
        public int? stockarticle_id { get; set; }

        /// <summary>
        /// Newtonsoft uses this parameterless constructor when it deserializes incoming JSON, after
        /// which the setters fill the properties; without it the type would have only the
        /// DTO-taking constructor.
        /// </summary>
        public article_price_json()
        {

        }

        /// <summary>
        /// Export direction. It reads each DTO property once, and preis must not be null because
        /// the first line already dereferences it.
        /// </summary>
        public article_price_json(SalesArticlePriceDTO preis)
        {
            id = preis.Id;
            active = preis.IsActive;
            rezid = preis.ArticleId;
            menucard = preis.MenucardId;
            site = preis.SiteId;

            vat1 = preis.Vat1Id;
            vat2 = preis.Vat2Id;
            vat3 = preis.Vat3Id;

            // MathImpl.Convert takes each DTO price to the double? type of these properties;
            // GetNewDTOFromJSON and OverrideDTOFromJSON call it the other way.
            price1 = MathImpl.Convert(preis.Price1);
            price2 = MathImpl.Convert(preis.Price2);
            price3 = MathImpl.Convert(preis.Price3);
            price4 = MathImpl.Convert(preis.Price4);
            price5 = MathImpl.Convert(preis.Price5);
            price6 = MathImpl.Convert(preis.Price6);
            price7 = MathImpl.Convert(preis.Price7);
            price8 = MathImpl.Convert(preis.Price8);
            price9 = MathImpl.Convert(preis.Price9);
            price10 = MathImpl.Convert(preis.Price10);
            price11 = MathImpl.Convert(preis.Price11);
            price12 = MathImpl.Convert(preis.Price12);
            price13 = MathImpl.Convert(preis.Price13);
            price14 = MathImpl.Convert(preis.Price14);
            price15 = MathImpl.Convert(preis.Price15);
            price16 = MathImpl.Convert(preis.Price16);
            price17 = MathImpl.Convert(preis.Price17);
            price18 = MathImpl.Convert(preis.Price18);
            price19 = MathImpl.Convert(preis.Price19);
            price20 = MathImpl.Convert(preis.Price20);
            priceperunit = MathImpl.Convert(preis.PricePerUnit);

            // Copied by reference, so null and empty strings both pass through as they are.
            pricemap1 = preis.Pricemap1;
            pricemap2 = preis.Pricemap2;
            pricemap3 = preis.Pricemap3;
            pricemap4 = preis.Pricemap4;
            pricemap5 = preis.Pricemap5;
            pricemap6 = preis.Pricemap6;
            pricemap7 = preis.Pricemap7;
            pricemap8 = preis.Pricemap8;
            pricemap9 = preis.Pricemap9;
            pricemap10 = preis.Pricemap10;
            pricemap11 = preis.Pricemap11;
            pricemap12 = preis.Pricemap12;
            pricemap13 = preis.Pricemap13;
            pricemap14 = preis.Pricemap14;
            pricemap15 = preis.Pricemap15;
            pricemap16 = preis.Pricemap16;
            pricemap17 = preis.Pricemap17;
            pricemap18 = preis.Pricemap18;
            pricemap19 = preis.Pricemap19;
            pricemap20 = preis.Pricemap20;

            bon1 = preis.Bon1Id;
            bon2 = preis.Bon2Id;
            bon3 = preis.Bon3Id;
            bon4 = preis.Bon4Id;
            bon5 = preis.Bon5Id;
            coursebon = preis.CourseBonId;
            // vcoursebon is set together with the bon ids here, while its declaration sits with
            // the vbon ids.
            vcoursebon = preis.VcourseBonId;

            vbon1 = preis.Vbon1Id;
            vbon2 = preis.Vbon2Id;
            vbon3 = preis.Vbon3Id;
            vbon4 = preis.Vbon4Id;
            vbon5 = preis.Vbon5Id;

            openprice = preis.OpenPrice;
            weightingarticle = preis.WeightingArticle;
            withfax = preis.WithFax;
            showtenders = preis.ShowTenders;
            cancellationreason = preis.Cancellationreason;
            preparationtime = preis.PreparationTime;
            bondelay = preis.BonDelay;
            controllingtime = preis.ControllingTime;
            provisionfree = preis.ProvisionFree;
            // The names differ between the two sides: discountable maps to RabattAble, and
            // printonhold below maps to ManualPrinting; the other two mapping methods keep the
            // same pairing.
            discountable = preis.RabattAble;
            setpricebill = preis.Setpricebill;
            printonhold = preis.ManualPrinting;

            // Set last, matching where the other mapping methods handle PriceFixed.
            price_fixed = MathImpl.Convert(preis.PriceFixed);
            stockarticle_id = preis.StockarticleId;
        }

        /// <summary>
        /// Import path for a record that should be created. It returns a fresh DTO on each call and
        /// leaves this object unchanged.
        /// </summary>
        public SalesArticlePriceDTO GetNewDTOFromJSON()
        {
            // Id comes straight from the JSON, and OrganizationId is the only value that does not
            // come from this object.
            return new SalesArticlePriceDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                ArticleId = this.rezid,
                MenucardId = this.menucard,
                SiteId = this.site,
                Vat1Id = this.vat1,
                Vat2Id = this.vat2,
                Vat3Id = this.vat3,
                Price1 = MathImpl.Convert(this.price1),
                Price2 = MathImpl.Convert(this.price2),
                Price3 = MathImpl.Convert(this.price3),
                Price4 = MathImpl.Convert(this.price4),
                Price5 = MathImpl.Convert(this.price5),
                Price6 = MathImpl.Convert(this.price6),
                Price7 = MathImpl.Convert(this.price7),
                Price8 = MathImpl.Convert(this.price8),
                Price9 = MathImpl.Convert(this.price9),
                Price10 = MathImpl.Convert(this.price10),
                Price11 = MathImpl.Convert(this.price11),
                Price12 = MathImpl.Convert(this.price12),
                Price13 = MathImpl.Convert(this.price13),
                Price14 = MathImpl.Convert(this.price14),
                Price15 = MathImpl.Convert(this.price15),
                Price16 = MathImpl.Convert(this.price16),
                Price17 = MathImpl.Convert(this.price17),
                Price18 = MathImpl.Convert(this.price18),
                Price19 = MathImpl.Convert(this.price19),
                Price20 = MathImpl.Convert(this.price20),
                PricePerUnit = MathImpl.Convert(this.priceperunit),
                Pricemap1 = this.pricemap1,
                Pricemap2 = this.pricemap2,
                Pricemap3 = this.pricemap3,
                Pricemap4 = this.pricemap4,
                Pricemap5 = this.pricemap5,
                Pricemap6 = this.pricemap6,
                Pricemap7 = this.pricemap7,
                Pricemap8 = this.pricemap8,
                Pricemap9 = this.pricemap9,
                Pricemap10 = this.pricemap10,
                Pricemap11 = this.pricemap11,
                Pricemap12 = this.pricemap12,
                Pricemap13 = this.pricemap13,
                Pricemap14 = this.pricemap14,
                Pricemap15 = this.pricemap15,
                Pricemap16 = this.pricemap16,
                Pricemap17 = this.pricemap17,
                Pricemap18 = this.pricemap18,
                Pricemap19 = this.pricemap19,
                Pricemap20 = this.pricemap20,
                Bon1Id = this.bon1,
                Bon2Id = this.bon2,
                Bon3Id = this.bon3,
                Bon4Id = this.bon4,
                Bon5Id = this.bon5,
                CourseBonId = this.coursebon,
                VcourseBonId = this.vcoursebon,
                Vbon1Id = this.vbon1,
                Vbon2Id = this.vbon2,
                Vbon3Id = this.vbon3,
                Vbon4Id = this.vbon4,
                Vbon5Id = this.vbon5,
                OpenPrice = this.openprice,
                WeightingArticle = this.weightingarticle,
                WithFax = this.withfax,
                ShowTenders = this.showtenders,
                Cancellationreason = this.cancellationreason,
                PreparationTime = this.preparationtime,
                BonDelay = this.bondelay,
                ControllingTime = this.controllingtime,
                ProvisionFree = this.provisionfree,
                RabattAble = this.discountable,
                Setpricebill = this.setpricebill,
                ManualPrinting = this.printonhold,
                PriceFixed = MathImpl.Convert(this.price_fixed),
                StockarticleId = this.stockarticle_id
            };
        }

        /// <summary>
        /// Import path for an existing record. It overwrites every mapped field on org in place but
        /// never sets Id or OrganizationId, so the target keeps its own identity and organization
        /// even if this.id differs.
        /// </summary>
        public void OverrideDTOFromJSON(SalesArticlePriceDTO org)
        {
            org.IsActive = this.active;
            org.ArticleId = this.rezid;
            org.MenucardId = this.menucard;
            org.SiteId = this.site;

            org.Vat1Id = this.vat1;
            org.Vat2Id = this.vat2;
            org.Vat3Id = this.vat3;

            // The prices go through MathImpl.Convert in the same order as in GetNewDTOFromJSON, so
            // both import paths give the same values.
            org.Price1 = MathImpl.Convert(this.price1);
            org.Price2 = MathImpl.Convert(this.price2);
            org.Price3 = MathImpl.Convert(this.price3);
            org.Price4 = MathImpl.Convert(this.price4);
            org.Price5 = MathImpl.Convert(this.price5);
            org.Price6 = MathImpl.Convert(this.price6);
            org.Price7 = MathImpl.Convert(this.price7);
            org.Price8 = MathImpl.Convert(this.price8);
            org.Price9 = MathImpl.Convert(this.price9);
            org.Price10 = MathImpl.Convert(this.price10);
            org.Price11 = MathImpl.Convert(this.price11);
            org.Price12 = MathImpl.Convert(this.price12);
            org.Price13 = MathImpl.Convert(this.price13);
            org.Price14 = MathImpl.Convert(this.price14);
            org.Price15 = MathImpl.Convert(this.price15);
            org.Price16 = MathImpl.Convert(this.price16);
            org.Price17 = MathImpl.Convert(this.price17);
            org.Price18 = MathImpl.Convert(this.price18);
            org.Price19 = MathImpl.Convert(this.price19);
            org.Price20 = MathImpl.Convert(this.price20);
            org.PricePerUnit = MathImpl.Convert(this.priceperunit);

            org.Pricemap1 = this.pricemap1;
            org.Pricemap2 = this.pricemap2;
            org.Pricemap3 = this.pricemap3;
            org.Pricemap4 = this.pricemap4;
            org.Pricemap5 = this.pricemap5;
            org.Pricemap6 = this.pricemap6;
            org.Pricemap7 = this.pricemap7;
            org.Pricemap8 = this.pricemap8;
            org.Pricemap9 = this.pricemap9;
            org.Pricemap10 = this.pricemap10;
            org.Pricemap11 = this.pricemap11;
            org.Pricemap12 = this.pricemap12;
            org.Pricemap13 = this.pricemap13;
            org.Pricemap14 = this.pricemap14;
            org.Pricemap15 = this.pricemap15;
            org.Pricemap16 = this.pricemap16;
            org.Pricemap17 = this.pricemap17;
            org.Pricemap18 = this.pricemap18;
            org.Pricemap19 = this.pricemap19;
            org.Pricemap20 = this.pricemap20;

            org.Bon1Id = this.bon1;
            org.Bon2Id = this.bon2;
            org.Bon3Id = this.bon3;
            org.Bon4Id = this.bon4;
            org.Bon5Id = this.bon5;
            org.CourseBonId = this.coursebon;
            org.VcourseBonId = this.vcoursebon;

            org.Vbon1Id = this.vbon1;
            org.Vbon2Id = this.vbon2;
            org.Vbon3Id = this.vbon3;
            org.Vbon4Id = this.vbon4;
            org.Vbon5Id = this.vbon5;

            org.OpenPrice = this.openprice;
            org.WeightingArticle = this.weightingarticle;
            org.WithFax = this.withfax;
            org.ShowTenders = this.showtenders;
            org.Cancellationreason = this.cancellationreason;
            org.PreparationTime = this.preparationtime;
            org.BonDelay = this.bondelay;
            org.ControllingTime = this.controllingtime;
            org.ProvisionFree = this.provisionfree;
            org.RabattAble = this.discountable;
            org.Setpricebill = this.setpricebill;
            // The same reversed naming as the constructor: the JSON printonhold becomes
            // ManualPrinting.
            org.ManualPrinting = this.printonhold;

            // A null price_fixed is handed to MathImpl.Convert just like the numbered prices.
            org.PriceFixed = MathImpl.Convert(this.price_fixed);
            org.StockarticleId = this.stockarticle_id;
        }

        /// <summary>
        /// The int id is widened to long, so it is never null; a missing id in the JSON
        /// deserializes to 0 and gives 0 here.
        /// </summary>
        public long? GetID()
        {
            return id;
        }
     
        /// <summary>
        /// Returns null, so a price offers no name to match on, only its id.
        /// </summary>
        public string GetNameForCheck()
        {
            return null;
        }

        /// <summary>
        /// Returns null for the same reason: a price has no number to match on.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return null;
        }
    }
}
