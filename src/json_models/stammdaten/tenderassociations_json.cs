/*
 * Converts a link between an article price and a tender article, holding only those two ids, to
 * and from TenderAssociationDTO. The link has no id, name or number of its own, so all three check
 * methods return null. Overriding an existing DTO is rejected.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    public class tenderassociations_json : ICompareDTO<TenderAssociationDTO>
    {
        public Int32 article_price_id { get; set; }
        public Int32 tender_article_id { get; set; }

        #region Konstruktoren
        /**
         * Konstruktor ohne Parameter kann für Erzeugung vom JSON Gerüst benötigt werden
         */
        public tenderassociations_json()
        {
        }

        /// <summary>
        /// Copies only the two foreign ids. The DTO's organization fields are not carried into the
        /// JSON.
        /// </summary>
        public tenderassociations_json(TenderAssociationDTO item)
        {
            article_price_id = item.ArticlePriceId;
            tender_article_id = item.TenderArticleId;
        }
        #endregion

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public TenderAssociationDTO GetNewDTOFromJSON()
        {
            // Organization1Id and Organization2Id get the same value from
            // orga.GetOrgNumberNegative().
            return new TenderAssociationDTO()
            {
                Organization1Id = orga.GetOrgNumberNegative(),
                Organization2Id = orga.GetOrgNumberNegative(),
                ArticlePriceId = this.article_price_id,
                TenderArticleId = this.tender_article_id
            };
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public void OverrideDTOFromJSON(TenderAssociationDTO org)
        {
            // Always throws NotSupportedException, so an existing association cannot be updated
            // through this method.
            throw new NotSupportedException();
        }


        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetID()
        {
            // Always null, because the association has no key of its own in the JSON.
            return null;
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public string GetNameForCheck()
        {
            return null;
        }

        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetNumberForCheck()
        {
            return null;
        }
    }
}
