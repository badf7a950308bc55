/*
 * Converts menu card records between JSON and MenuCardDTO, with an is_bankett flag kept as a
 * string. The DTO constructor fills the JSON, and GetNewDTOFromJSON builds a new DTO with
 * OrganizationId from orga. OverrideDTOFromJSON writes onto an existing DTO. id, name and number
 * go to ICompareDTO.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class menucard_json : ICompareDTO<MenuCardDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Kept as a string in both JSON and DTO; no conversion to bool happens here.
        /// </summary>
        public string is_bankett { get; set; }
        public menucard_json() { }
        
        public menucard_json(MenuCardDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.is_bankett = item.IsBankett;
        }

        public MenuCardDTO GetNewDTOFromJSON()
        {
            MenuCardDTO dto = new MenuCardDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                IsBankett = this.is_bankett
            };

            return dto;
        }

        /// <summary>
        /// Updates active, name, number, description and is_bankett; org keeps its Id and
        /// OrganizationId.
        /// </summary>
        public void OverrideDTOFromJSON(MenuCardDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.IsBankett = this.is_bankett;
        }
        /// <summary>
        /// The int id widens to long, so this never returns null.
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
