using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    /// <summary>
    /// Link between a sales article and a meccode. It has no id, name or number of its own, so it
    /// is only ever created, never matched or updated.
    /// </summary>
    public class salesarticle_mec_json : ICompareDTO<MeccodesSalesArticleDTO>
    {

        public Int32 salesarticle_id { get; set; }
        public Int32 meccode_id { get; set; }

        #region Konstruktoren
        /**
         * Konstruktor ohne Parameter kann für Erzeugung vom JSON Gerüst benötigt werden
         */
        public salesarticle_mec_json()
        {
        }

        public salesarticle_mec_json(MeccodesSalesArticleDTO item)
        {
            this.salesarticle_id = item.SalesarticlesId;
            this.meccode_id = item.MeccodesId;
        }
        #endregion

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public MeccodesSalesArticleDTO GetNewDTOFromJSON()
        {
            // Both organisation columns get the same value from orga.GetOrgNumberNegative(), so
            // the link is stored for the current organisation on both sides.
            return new MeccodesSalesArticleDTO() { Organization1Id = orga.GetOrgNumberNegative(), Organization2Id = orga.GetOrgNumberNegative(), SalesarticlesId = this.salesarticle_id, MeccodesId = this.meccode_id };
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public void OverrideDTOFromJSON(MeccodesSalesArticleDTO org)
        {
            // A link has no editable fields beyond its two keys, so updating one is refused;
            // callers must create a new link instead.
            throw new NotSupportedException();
        }


        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetID()
        {
            // Returning null here and below leaves the comparison nothing to match on, so every
            // incoming link is handled as new.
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
