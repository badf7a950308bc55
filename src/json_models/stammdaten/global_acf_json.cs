/*
 * Maps a global ACF entry, which carries only an id and an IP address string, between JSON and
 * GlobalAcfDTO.
 */
using Grapevine;
using quaridex.DAL.DTOs.Impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class global_acf_json : ICompareDTO<GlobalAcfDTO>
    {
        public int id { get; set; }
        public string acfipaddress { get; set; }
        public global_acf_json() { }
        
        public global_acf_json(GlobalAcfDTO item)
        {
            this.id = item.Id;
            this.acfipaddress = item.Acfipaddress;
        }

        public GlobalAcfDTO GetNewDTOFromJSON()
        {
            // The address string is also copied into Name, Code and Description, so a new entry
            // has those fields filled even though the JSON carries nothing else.
            GlobalAcfDTO dto = new GlobalAcfDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                Acfipaddress = this.acfipaddress,
                Name = this.acfipaddress,
                Code = this.acfipaddress,
                Description = this.acfipaddress,
            };

            return dto;
        }

        /// <summary>
        /// Unlike the update methods of the other models here, this one overwrites Id too. Name,
        /// Code and Description keep their earlier values.
        /// </summary>
        public void OverrideDTOFromJSON(GlobalAcfDTO org)
        {
            org.Id = this.id;
            org.Acfipaddress = acfipaddress;
        }

        public long? GetID()
        {
            return this.id;
        }

        /// <summary>
        /// Returns null, so no name is offered for comparison; only the id is.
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
