/*
 * Converts in-house card records between JSON and InhouseCardDTO. Each card carries an optional
 * group id besides its common fields. The DTO constructor fills the JSON, GetNewDTOFromJSON builds
 * a new DTO with OrganizationId from orga, and OverrideDTOFromJSON updates an existing DTO. id,
 * name and number go to ICompareDTO.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class inhousecards_json : ICompareDTO<InhouseCardDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Nullable, so the JSON may omit it, and the null then passes unchanged into GroupId.
        /// </summary>
        public int? groupId { get; set; }
        public inhousecards_json() { }

        public inhousecards_json(InhouseCardDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.groupId = item.GroupId;
        }

        public InhouseCardDTO GetNewDTOFromJSON()
        {
            InhouseCardDTO dto = new InhouseCardDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Number = this.number,
                Name = this.name,
                Description = this.description,
                GroupId = this.groupId
            };

            return dto;
        }

        /// <summary>
        /// GroupId is overwritten as well, so an update without a groupId leaves org with a null
        /// group.
        /// </summary>
        public void OverrideDTOFromJSON(InhouseCardDTO org)
        {
            org.IsActive = this.active;
            org.Number = this.number;
            org.Name = this.name;
            org.Description = this.description;
            org.GroupId = this.groupId;
        }
        /// <summary>
        /// The int id widens to long, so it is never null.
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
