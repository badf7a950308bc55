/*
 * Holds one chain-association row: four key columns, an optional version, and up to four related
 * DTOs that can be read only if their relation was requested. The include-list constructor turns
 * exact relation names into Has* flags. Each relation getter throws
 * AmadeusClassNotEagerLoadedException when its flag is false, so reading an unrequested relation
 * fails instead of returning null. Table name, column list and value string describe the scalar
 * columns in matching order.
 */
using System; 
using System.Collections.Generic;
using quaridex.DAL;
using quaridex.DAL.dtos; 

namespace quaridex.DAL.dtos.impl { 
    public class ChainAssociationDTO : IDTO {



        /// <summary>
        /// Only the constructors set these flags; the private setters stop callers from toggling
        /// them.
        /// </summary>
        public bool HasOr { get; private set;}
        public bool HasOrg { get; private set;}
        public bool HasAr { get; private set;}
        public bool HasCh { get; private set;}
        /// <summary>
        /// Used by MemberInit in the mapper's selector: Version starts at 0 and every relation is
        /// marked as not loaded.
        /// </summary>
        public ChainAssociationDTO() {
            Version = 0;

            HasOr = false;
            HasOrg = false;
            HasAr = false;
            HasCh = false;
        }

        /// <summary>
        /// Matches whole strings only, so "Organization1" sets HasOr but "Organization1.X" alone
        /// sets nothing. The names are entity navigation names: "Salesarticleprice" enables
        /// ArticlePrice and "Salesarticle" enables ChainArticle. Version stays null here, unlike in
        /// the parameterless constructor.
        /// </summary>
        public ChainAssociationDTO(List<string> includes) {
            foreach (var rel in includes) {
                
                switch(rel) {
                    case "Organization1":
                        HasOr = true;
                        break;
                    case "Organization2":
                        HasOrg = true;
                        break;
                    case "Salesarticleprice":
                        HasAr = true;
                        break;
                    case "Salesarticle":
                        HasCh = true;
                        break;
                }
            }
        }
        public int? Version { get; set; }
        public int Organization1Id { get; set; }
        public int Organization2Id { get; set; }
        public int ArticlePriceId { get; set; }
        public int ChainArticleId { get; set; }

        /// <summary>
        /// The association has no single id, name or number, so all three comparison keys are
        /// always null.
        /// </summary>
        public long? GetIdOrNullForCompare() { return null; }
        public string GetNameOrNullForCompare() { return null; }
        public long? GetNumberOrNullForCompare() { return null; }

        public string GetTableName() {
            return "Chainassociation";
        }

        public string GetColumns() {
            return "version, organization1_id, organization2_id, article_price_id, chain_article_id";
        }

        /// <summary>
        /// Values follow the order of GetColumns, and a null Version is written as the word null.
        /// For example, a null Version with ids 3, 4, 5, 6 gives "null, 3, 4, 5, 6".
        /// </summary>
        public string GetValues() {
            return "" + (Version == null ? "null" : "" + Version) + ", " + Organization1Id + ", " + Organization2Id + ", " + ArticlePriceId + ", " + ChainArticleId + "";
        }
        

        private global::quaridex.DAL.dtos.impl.OrganizationDTO _Organization1;
        public virtual global::quaridex.DAL.dtos.impl.OrganizationDTO Organization1 {
            get {
                if (!HasOr) {
                    throw new AmadeusClassNotEagerLoadedException();

                }
                return _Organization1;
            }
            // The setter leaves HasOr unchanged, so after assigning a value while the flag is
            // false, the getter still throws.
            set {
                _Organization1 = value;
            }
        }

        private global::quaridex.DAL.dtos.impl.OrganizationDTO _Organization2;
        public virtual global::quaridex.DAL.dtos.impl.OrganizationDTO Organization2 {
            get {
                if (!HasOrg) {
                    throw new AmadeusClassNotEagerLoadedException();

                }
                return _Organization2;
            }
            set {
                _Organization2 = value;
            }
        }

        private global::quaridex.DAL.dtos.impl.SalesArticlePriceDTO _ArticlePrice;
        public virtual global::quaridex.DAL.dtos.impl.SalesArticlePriceDTO ArticlePrice {
            get {
                if (!HasAr) {
                    throw new AmadeusClassNotEagerLoadedException();

                }
                return _ArticlePrice;
            }
            set {
                _ArticlePrice = value;
            }
        }

        private global::quaridex.DAL.dtos.impl.SalesArticleDTO _ChainArticle;
        public virtual global::quaridex.DAL.dtos.impl.SalesArticleDTO ChainArticle {
            get {
                if (!HasCh) {
                    throw new AmadeusClassNotEagerLoadedException();

                }
                return _ChainArticle;
            }
            set {
                _ChainArticle = value;
            }
        }

    }
}
