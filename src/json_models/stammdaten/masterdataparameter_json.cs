/*
 * Converts master data parameters, each a named record with a string value, between JSON and
 * MasterDataParameterDTO. The DTO constructor fills the JSON, GetNewDTOFromJSON creates a DTO with
 * OrganizationId from orga, and OverrideDTOFromJSON updates an existing one. All three check
 * methods return null, so ICompareDTO callers get no identity from this type.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class masterdataparameter_json : ICompareDTO<MasterDataParameterDTO>
    {
        public int id { get; set; }
        /// <summary>
        /// The other models here name this field active, but the JSON key here is is_active.
        /// </summary>
        public string is_active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string value { get; set; }
        public masterdataparameter_json() { }
        
        public masterdataparameter_json(MasterDataParameterDTO item)
        {
            this.id = item.Id;
            this.is_active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.value = item.Value;
        }

        public MasterDataParameterDTO GetNewDTOFromJSON()
        {
            MasterDataParameterDTO dto = new MasterDataParameterDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.is_active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                Value = this.value
            };

            return dto;
        }

        /// <summary>
        /// Writes active state, name, number, description and value; Id and OrganizationId on org
        /// stay as they were.
        /// </summary>
        public void OverrideDTOFromJSON(MasterDataParameterDTO org)
        {
            org.IsActive = this.is_active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.Value = this.value;
        }
        /// <summary>
        /// Returns null although the entry has an id; the name and number getters do the same.
        /// </summary>
        public long? GetID()
        {
            return null;
        }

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
