/*
 * Maps the link between an article price and a tender article to AutoTenderAssociationDTO; such
 * links can be created from JSON but not updated.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    public class autotenderassociations_json : ICompareDTO<AutoTenderAssociationDTO>
    {
        public int article_price_id { get; set; }
        public int tender_article_id { get; set; }

        public autotenderassociations_json()
        {

        }

        public autotenderassociations_json(AutoTenderAssociationDTO item)
        {
            article_price_id = item.ArticlePriceId;
            tender_article_id = item.TenderArticleId;
        }

        /// <summary>
        /// Both organization fields get the same orga.GetOrgNumberNegative() value.
        /// </summary>
        public AutoTenderAssociationDTO GetNewDTOFromJSON()
        {
            return new AutoTenderAssociationDTO
            {
                Organization1Id = orga.GetOrgNumberNegative(),
                Organization2Id = orga.GetOrgNumberNegative(),
                ArticlePriceId = this.article_price_id,
                TenderArticleId = this.tender_article_id
            };
        }

        /// <summary>
        /// Throws, so an existing link can't be changed in place; change it by creating a new one.
        /// </summary>
        public void OverrideDTOFromJSON(AutoTenderAssociationDTO org)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null because a link has no id of its own, and neither check value identifies it.
        /// </summary>
        public long? GetID()
        {
            return null;
        }

        public string GetNameForCheck()
        {
            return null;
        }

        public long? GetNumberForCheck()
        {
            return null;
        }
    }
}
