/*
 * Converts financial service provider records between this JSON shape and
 * FinancialServiceProviderDTO. The constructor that takes a DTO fills the JSON fields for output.
 * GetNewDTOFromJSON builds a fresh DTO from them. OverrideDTOFromJSON copies the editable fields
 * onto a DTO that already exists. The last three methods hand the id, name and number to
 * ICompareDTO callers.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;
using System;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
    public class financialserviceprovider_json : ICompareDTO<FinancialServiceProviderDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Newtonsoft reads and writes the JSON key "params" through this property, because params
        /// is a reserved C# word and cannot be used as a property name.
        /// </summary>
        [JsonProperty("params")]
        public string params_array { get; set; }

        public financialserviceprovider_json() { }
        
        public financialserviceprovider_json(FinancialServiceProviderDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.type = item.Type;
            this.params_array = item.Params;
        }

        public FinancialServiceProviderDTO GetNewDTOFromJSON()
        {
            // The JSON has no organization field, so OrganizationId is always filled from
            // orga.GetOrgNumberNegative().
            FinancialServiceProviderDTO dto = new FinancialServiceProviderDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                Type = this.type,
                Params = this.params_array
            };

            return dto;
        }

        /// <summary>
        /// Only the descriptive fields are written, so org keeps its Id and OrganizationId and
        /// still points at the same row.
        /// </summary>
        public void OverrideDTOFromJSON(FinancialServiceProviderDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.Type = this.type;
            org.Params = this.params_array;
        }
        /// <summary>
        /// id is an int, so this never returns null; a JSON body without an id arrives here as 0.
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
