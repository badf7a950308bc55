/*
 * Maps the link between an article price and a chain article to ChainAssociationDTO; such links
 * can only be created from JSON.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    public class chainassociations_json : ICompareDTO<ChainAssociationDTO>
    {
        public int article_price_id { get; set; }
        public int chain_article_id { get; set; }

        public chainassociations_json()
        {

        }

        public chainassociations_json(ChainAssociationDTO item)
        {
            article_price_id = item.ArticlePriceId;
            chain_article_id = item.ChainArticleId;
        }

        /// <summary>
        /// Both organization fields get the same orga.GetOrgNumberNegative() value.
        /// </summary>
        public ChainAssociationDTO GetNewDTOFromJSON()
        {
            return new ChainAssociationDTO
            {
                Organization1Id = orga.GetOrgNumberNegative(),
                Organization2Id = orga.GetOrgNumberNegative(),
                ArticlePriceId = this.article_price_id,
                ChainArticleId = this.chain_article_id
            };
        }

        /// <summary>
        /// Throws, so an existing chain link can't be overwritten; change it by creating a new one.
        /// </summary>
        public void OverrideDTOFromJSON(ChainAssociationDTO org)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null: a link has no id, name or number to match on.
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
