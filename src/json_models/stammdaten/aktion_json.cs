/*
 * Maps an Aktion record between its JSON properties and AktionDTO in both directions through the
 * ICompareDTO members, copying the id and four string fields one to one. Unlike the other mappers
 * here it sets no OrganizationId on a new DTO.
 */
using Newtonsoft.Json;
using quaridex.DAL.dtos.impl;

namespace quaridex.json_models.stammdaten
{
    public class aktion_json : ICompareDTO<AktionDTO>
    {
        public int aktionId { get; set; }
        public string aktionBis { get; set; }
        public string aktionVon { get; set; }
        public string aktionMecs { get; set; }
        public string aktionName { get; set; }

        public aktion_json() { }

        public aktion_json(AktionDTO item)
        {
            aktionId = item.Aktionid;
            aktionBis = item.AktionBis;
            aktionVon = item.AktionVon;
            aktionMecs = item.AktionMecs;
            aktionName = item.AktionName;
        }

        public AktionDTO GetNewDTOFromJSON()
        {
            return new AktionDTO
            {
                Aktionid = aktionId,
                AktionBis = aktionBis,
                AktionVon = aktionVon,
                AktionMecs = aktionMecs,
                AktionName = aktionName
            };
        }

        /// <summary>
        /// Leaves org.Aktionid unchanged, so the target keeps its own id even when aktionId
        /// differs; only the four string fields are replaced.
        /// </summary>
        public void OverrideDTOFromJSON(AktionDTO org)
        {
            org.AktionBis = aktionBis;
            org.AktionVon = aktionVon;
            org.AktionMecs = aktionMecs;
            org.AktionName = aktionName;
        }

        public long? GetID()
        {
            return this.aktionId;
        }

        /// <summary>
        /// Returns null here and in GetNumberForCheck, so GetID is the only comparison value this
        /// class supplies.
        /// </summary>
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
