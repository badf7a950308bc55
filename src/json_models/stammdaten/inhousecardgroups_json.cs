/*
 * Converts in-house card group records between JSON and InhouseCardGroupDTO. The DTO constructor
 * fills the JSON fields, GetNewDTOFromJSON creates a DTO with OrganizationId from orga, and
 * OverrideDTOFromJSON updates an existing DTO. id, name and number are handed to ICompareDTO.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class inhousecardgroups_json : ICompareDTO<InhouseCardGroupDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public inhousecardgroups_json() { }
        
        public inhousecardgroups_json(InhouseCardGroupDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
        }

        public InhouseCardGroupDTO GetNewDTOFromJSON()
        {
            InhouseCardGroupDTO dto = new InhouseCardGroupDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Number = this.number,
                Name = this.name,
                Description = this.description,
            };

            return dto;
        }

        /// <summary>
        /// org keeps its Id and OrganizationId; the four descriptive fields are overwritten.
        /// </summary>
        public void OverrideDTOFromJSON(InhouseCardGroupDTO org)
        {
            org.IsActive = this.active;
            org.Number = this.number;
            org.Name = this.name;
            org.Description = this.description;
        }
        /// <summary>
        /// The int id widens to long and is never null; an absent JSON id reads as 0.
        /// </summary>
        public long? GetID()
        {
            return this.id;
        }

        public string GetNameForCheck()
        {
            return name;
        }

        public long? GetNumberForCheck()
        {
            return number;
        }
    }
}
