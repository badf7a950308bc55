/*
 * Converts a link between a sales article price and a MEC code, holding only those two ids, to and
 * from TenderMecAssociationDTO. Without an id, name or number of its own, every check method
 * returns null. Overriding an existing DTO throws.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    public class tendermecassociations_json : ICompareDTO<TenderMecAssociationDTO>
    {
        public Int32 article_price_id { get; set; }
        public Int32 meccode_id { get; set; }

        #region Konstruktoren
        /**
         * Konstruktor ohne Parameter kann für Erzeugung vom JSON Gerüst benötigt werden
         */
        public tendermecassociations_json()
        {
        }

        public tendermecassociations_json(TenderMecAssociationDTO item)
        {
            // The JSON name article_price_id corresponds to the DTO property SalesarticlepricesId.
            // Keep this mapping and the one in GetNewDTOFromJSON the same.
            article_price_id = item.SalesarticlepricesId;
            meccode_id = item.MeccodeId;
        }
        #endregion

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public TenderMecAssociationDTO GetNewDTOFromJSON()
        {
            // Organization1Id and Organization2Id come from orga.GetOrgNumberNegative(), and only
            // the two ids come from the JSON.
            return new TenderMecAssociationDTO()
            {
                Organization1Id = orga.GetOrgNumberNegative(),
                Organization2Id = orga.GetOrgNumberNegative(),
                SalesarticlepricesId = this.article_price_id,
                MeccodeId = this.meccode_id
            };
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public void OverrideDTOFromJSON(TenderMecAssociationDTO org)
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
            // Always null, as the JSON has no id of its own for this link.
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
