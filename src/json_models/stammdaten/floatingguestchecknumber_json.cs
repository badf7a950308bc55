/*
 * Converts floating guest check number records between this JSON shape and
 * FloatingGuestCheckNumberDTO. The DTO constructor fills the JSON fields, GetNewDTOFromJSON builds
 * a new DTO, and OverrideDTOFromJSON writes the editable fields onto an existing one. id, name and
 * number are exposed through ICompareDTO.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class floatingguestchecknumber_json : ICompareDTO<FloatingGuestCheckNumberDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string image { get; set; }

        public floatingguestchecknumber_json() { }
        
        public floatingguestchecknumber_json(FloatingGuestCheckNumberDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.image = item.Image;
        }

        public FloatingGuestCheckNumberDTO GetNewDTOFromJSON()
        {
            // OrganizationId has no JSON field and is filled from orga.GetOrgNumberNegative() on
            // each call.
            FloatingGuestCheckNumberDTO dto = new FloatingGuestCheckNumberDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                Image = this.image
            };

            return dto;
        }

        /// <summary>
        /// Copies active, name, number, description and image; org keeps its Id and OrganizationId.
        /// </summary>
        public void OverrideDTOFromJSON(FloatingGuestCheckNumberDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.Image = this.image;
        }
        /// <summary>
        /// The int id is widened to long, so the result is never null; a missing JSON id gives 0.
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
