/*
 * Converts gross category records between JSON and GrossCategoryDTO. The DTO constructor fills the
 * JSON fields, and GetNewDTOFromJSON builds a new DTO stamped with the organization number from
 * orga. OverrideDTOFromJSON updates an existing DTO in place. id, name and number are exposed for
 * ICompareDTO checks.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class grosscategory_json : ICompareDTO<GrossCategoryDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public grosscategory_json() { }
        
        public grosscategory_json(GrossCategoryDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
        }

        public GrossCategoryDTO GetNewDTOFromJSON()
        {
            GrossCategoryDTO dto = new GrossCategoryDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
            };

            return dto;
        }

        /// <summary>
        /// Writes active, name, number and description only; org keeps its Id and OrganizationId.
        /// </summary>
        public void OverrideDTOFromJSON(GrossCategoryDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
        }
        /// <summary>
        /// Never null, because id is an int; when the JSON omits it, the value is 0.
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
