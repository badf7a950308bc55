/*
 * Converts mec code group records between JSON and MeccodeGroupDTO. These carry a colour and a
 * visibility flag besides the common fields. The DTO constructor fills the JSON, GetNewDTOFromJSON
 * builds a new DTO with OrganizationId from orga, and OverrideDTOFromJSON updates an existing one.
 * id, name and number are exposed for ICompareDTO checks.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class meccodegroup_json : ICompareDTO<MeccodeGroupDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Sent as color in JSON and stored as Colour on the DTO.
        /// </summary>
        public string color { get; set; }
        public string visible { get; set; }
        public meccodegroup_json() { }
        
        public meccodegroup_json(MeccodeGroupDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.color = item.Colour;
            this.visible = item.Visible;
        }

        public MeccodeGroupDTO GetNewDTOFromJSON()
        {
            MeccodeGroupDTO dto = new MeccodeGroupDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Colour = this.color,
                Description = this.description,
                Visible = this.visible
            };

            return dto;
        }

        /// <summary>
        /// Overwrites the six descriptive fields; Id and OrganizationId on org are kept.
        /// </summary>
        public void OverrideDTOFromJSON(MeccodeGroupDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Colour = this.color;
            org.Description = this.description;
            org.Visible = this.visible;
        }
        /// <summary>
        /// Never null, because id is an int; a missing id gives 0.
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
