/*
 * Converts mec code records between JSON and MeccodeDTO. A code adds a colour, an optional group
 * id, a visibility flag, a priority and an allowed-sites string to the common fields. The DTO
 * constructor fills the JSON, and GetNewDTOFromJSON builds a new DTO with OrganizationId from
 * orga. OverrideDTOFromJSON overwrites an existing DTO. id, name and number are handed to
 * ICompareDTO.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class meccode_json : ICompareDTO<MeccodeDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Named color in JSON but Colour on the DTO.
        /// </summary>
        public string color { get; set; }
        /// <summary>
        /// Maps to MeccodegroupId; nullable, so the JSON may omit it and null is passed on.
        /// </summary>
        public int? mecgroup { get; set; }
        public string visible { get; set; }
        /// <summary>
        /// A plain int, so a missing priority becomes 0.
        /// </summary>
        public int priority { get; set; }
        /// <summary>
        /// Passed through as a single string; its contents are not parsed here.
        /// </summary>
        public string allowed_sites { get; set; }
        public meccode_json() { }
        
        public meccode_json(MeccodeDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.color = item.Colour;
            this.mecgroup = item.MeccodegroupId;
            this.visible = item.Visible;
            this.priority = item.Priority;
            this.allowed_sites = item.AllowedSites;
        }

        public MeccodeDTO GetNewDTOFromJSON()
        {
            MeccodeDTO dto = new MeccodeDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Colour = this.color,
                Description = this.description,
                MeccodegroupId = this.mecgroup,
                Visible = this.visible,
                Priority = this.priority,
                AllowedSites = this.allowed_sites
            };

            return dto;
        }

        /// <summary>
        /// org keeps Id and OrganizationId. Every other field is overwritten, including the
        /// nullable group id.
        /// </summary>
        public void OverrideDTOFromJSON(MeccodeDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Colour = this.color;
            org.Description = this.description;
            org.MeccodegroupId = this.mecgroup;
            org.Visible = this.visible;
            org.Priority = this.priority;
            org.AllowedSites = this.allowed_sites;
        }

        /// <summary>
        /// The int id widens to long and is never null.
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
