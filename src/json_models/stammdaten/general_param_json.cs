/*
 * Carries one general parameter as a flag and value pair between JSON and GeneralParamDTO. The
 * flag acts as the key, so GetNameForCheck returns it while GetID and GetNumberForCheck return
 * null.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class general_param_json : ICompareDTO<GeneralParamDTO>
    {
        public string paramFlag { get; set; }
        public string paramWert { get; set; }
        public general_param_json() { }
        
        public general_param_json(GeneralParamDTO item)
        {
            this.paramFlag = item.Paramflag;
            this.paramWert = item.Paramwert;
        }

        public GeneralParamDTO GetNewDTOFromJSON()
        {
            // No id or OrganizationId is set; the DTO holds only the pair.
            GeneralParamDTO dto = new GeneralParamDTO
            {
                Paramflag = this.paramFlag,
                Paramwert = this.paramWert
            };

            return dto;
        }

        /// <summary>
        /// Only the value is changed; Paramflag identifies the entry and keeps its value.
        /// </summary>
        public void OverrideDTOFromJSON(GeneralParamDTO org)
        {
            org.Paramwert = this.paramWert;
        }
        public long? GetID()
        {
            return null;
        }

        public string GetNameForCheck()
        {
            return paramFlag;
        }

        public long? GetNumberForCheck()
        {
            return null;
        }
    }
}
