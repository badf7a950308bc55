/*
 * Carries one recipe-item row between the entity model and the data layer. Scalar key columns are
 * plain properties, while each related record sits behind a getter that throws
 * SyrotecClassNotEagerLoadedException unless the includes constructor set its matching Has flag.
 * The mapper fills the scalars and then assigns only the related objects whose flags are set.
 * GetTableName, GetColumns and GetValues describe the row as a table name, a column list and a
 * matching literal list in the same order, so a column added to one must be added to the others at
 * the same position.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class StockArticleRecipeItemDTO : IDTO
    {
        /// <summary>
        /// Fresh records get zeroed foreign keys and count, and every Has flag is off, so every
        /// navigation getter on such an instance throws.
        /// </summary>
        public StockArticleRecipeItemDTO()
        {
            StockarticleId = 0;
            SiteId = 0;
            SalesarticleId = 0;
            SalesarticlepriceId = 0;
            Version = 0;
            MenucardId = 0;
            Count = 0;
            ArticlePriceId = 0;
            HasOr = false;
            HasLa = false;
            HasMe = false;
            HasSa = false;
            HasSal = false;
            HasSi = false;
            HasSt = false;
        }
        /// <summary>
        /// Sets one Has flag per exact, case-sensitive top-level include name. Unknown names and
        /// dotted paths such as "Organization.Site" match no case and are ignored, and a duplicate
        /// just sets the same flag again. Scalars are not initialised here, so nullable ones stay
        /// null until assigned. A null list throws when the loop starts.
        /// </summary>
        public StockArticleRecipeItemDTO(List<string> includes)
        {

            foreach (string name in includes)
            {

                switch (name)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    // The include name "Stockarticlesupergroup" controls the Lager property, not a
                    // property of that name.
                    case "Stockarticlesupergroup":
                        HasLa = true;
                        break;
                    case "Menucard":
                        HasMe = true;
                        break;
                    case "Salesarticle":
                        HasSa = true;
                        break;
                    case "Salesarticleprice":
                        HasSal = true;
                        break;
                    case "Site":
                        HasSi = true;
                        break;
                    case "Stockarticle":
                        HasSt = true;
                        break;
                }
            }
        }
        public int Id { get; set; }
        public int? Version { get; set; }
        /// <summary>
        /// Flags have private setters, so only the includes constructor can turn them on; they
        /// decide which navigation getters may be read.
        /// </summary>
        public bool HasOr { get; private set; }
        public int OrganizationId { get; set; }
        public bool HasLa { get; private set; }
        public int? LagerId { get; set; }
        public int? StockarticleId { get; set; }
        public int? SalesarticleId { get; set; }
        public int? SalesarticlepriceId { get; set; }
        public int? MenucardId { get; set; }
        public int? SiteId { get; set; }
        public long? Count { get; set; }
        public int? ArticlePriceId { get; set; }

        /// <summary>
        /// Id is returned as-is, so this never yields null even though the return type allows it;
        /// the name and number counterparts below always return null for this type.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }


        public string GetTableName()
        {
            return "Stockarticlerecipeitems";
        }

        public string GetColumns()
        {
		    // Column order here must match the value order produced by GetValues.
		    return "id, version, organization_id, lager_id, stockarticle_id, salesarticle_id, salesarticleprice_id, menucard_id, site_id, " +
                   "count, article_price_id";
        }

        /// <summary>
        /// Builds a comma-separated literal list. Id and OrganizationId are always numeric, and
        /// each nullable value becomes the bare word null when unset. Example: Id 5, Version null,
        /// OrganizationId 2, Count 3 and all other keys null gives "5, null, 2, null, null, null,
        /// null, null, null, 3, null".
        /// </summary>
        public string GetValues()
        {
		    return "" + Id +
                   ", " +
                   (Version != null ? "" + Version : "null") +
                   ", " +
                   OrganizationId +
                   ", " +
                   (LagerId != null ? "" + LagerId : "null") +
                   ", " +
                   (StockarticleId != null ? "" + StockarticleId : "null") +
                   ", " +
                   (SalesarticleId != null ? "" + SalesarticleId : "null") +
                   ", " +
                   (SalesarticlepriceId != null ? "" + SalesarticlepriceId : "null") +
                   ", " +
                   (MenucardId != null ? "" + MenucardId : "null") +
                   ", " +
                   (SiteId != null ? "" + SiteId : "null") +
                   ", " +
                   (Count != null ? "" + Count : "null") +
                   ", " +
                   (ArticlePriceId != null ? "" + ArticlePriceId : "null");
        }

        /// <summary>
        /// Stays null when no related entity was assigned; with HasOr set, the getter then returns
        /// null rather than throwing.
        /// </summary>
        private OrganizationDTO _Organization;



        public virtual OrganizationDTO Organization
        {
            get
            {
                // Guarding on the flag rather than on null separates a relation that was never
                // requested from one that was requested but empty.
                if (!HasOr)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Organization;
            }
            set
            {
                _Organization = value;
            }
        }


        private StockArticlesuperGroupDTO _Lager;



        /// <summary>
        /// Exposes the supergroup relation under the name Lager; it is readable only when the
        /// include "Stockarticlesupergroup" was given.
        /// </summary>
        public virtual StockArticlesuperGroupDTO Lager
        {
            get
            {
                if (!HasLa)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Lager;
            }
            set
            {
                _Lager = value;
            }
        }


        private MenuCardDTO _Menucard;
        public bool HasMe { get; private set; }


        public virtual MenuCardDTO Menucard
        {
            get
            {
                if (!HasMe)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Menucard;
            }
            // The setter does not check the flag, so a value assigned without the flag still
            // cannot be read through the getter.
            set
            {
                _Menucard = value;
            }
        }


        private SalesArticleDTO _Salesarticle;
        public bool HasSa { get; private set; }


        public virtual SalesArticleDTO Salesarticle
        {
            get
            {
                if (!HasSa)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Salesarticle;
            }
            set
            {
                _Salesarticle = value;
            }
        }


        private SalesArticlePriceDTO _Salesarticleprice;
        public bool HasSal { get; private set; }


        public virtual SalesArticlePriceDTO Salesarticleprice
        {
            get
            {
                if (!HasSal)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Salesarticleprice;
            }
            set
            {
                _Salesarticleprice = value;
            }
        }


        private SiteDTO _Site;
        public bool HasSi { get; private set; }


        public virtual SiteDTO Site
        {
            get
            {
                if (!HasSi)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Site;
            }
            set
            {
                _Site = value;
            }
        }


        private StockArticleDTO _Stockarticle;
        public bool HasSt { get; private set; }


        public virtual StockArticleDTO Stockarticle
        {
            get
            {
                if (!HasSt)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockarticle;
            }
            set
            {
                _Stockarticle = value;
            }
        }
    }
}
