/*
 * Converts an exclusive link between an article price and a tender article, holding only those two
 * ids, to and from TenderExclusiveAssociationDTO. It has the same shape as the non-exclusive
 * association. The check methods all return null, and OverrideDTOFromJSON refuses to update an
 * existing DTO.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    public class tenderexclusiveassociations_json : ICompareDTO<TenderExclusiveAssociationDTO>
    {
        public Int32 article_price_id { get; set; }
        public Int32 tender_article_id { get; set; }

        #region Konstruktoren
        /**
         * Konstruktor ohne Parameter kann für Erzeugung vom JSON Gerüst benötigt werden
         */
        public tenderexclusiveassociations_json()
        {
        }

        /// <summary>
        /// Only the two foreign ids are copied. The organization ids on the DTO are not copied into
        /// the JSON.
        /// </summary>
        public tenderexclusiveassociations_json(TenderExclusiveAssociationDTO item)
        {
            article_price_id = item.ArticlePriceId;
            tender_article_id = item.TenderArticleId;
        }
        #endregion

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public TenderExclusiveAssociationDTO GetNewDTOFromJSON()
        {
            // Both organization ids get the value from orga.GetOrgNumberNegative(), none from the
            // input.
            return new TenderExclusiveAssociationDTO()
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
        public void OverrideDTOFromJSON(TenderExclusiveAssociationDTO org)
        {
            // Always throws NotSupportedException, so an existing exclusive association cannot be
            // changed through this method.
            throw new NotSupportedException();
        }


        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetID()
        {
            // Always null, since the JSON has no key of its own for this link.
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
