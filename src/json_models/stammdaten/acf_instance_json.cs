/*
 * Carries an ACF instance record between its JSON shape and AcfInstanceDTO. The constructor copies
 * a DTO's five fields into the snake_case properties, GetNewDTOFromJSON builds a fresh DTO from
 * them, and OverrideDTOFromJSON writes them onto an existing DTO. The three ICompareDTO getters
 * return id, name and number as the values for comparison, with the int values widened to long?.
 */
using Newtonsoft.Json;
using quaridex.DAL.DTOs.Impl;

namespace quaridex.json_models.stammdaten
{
    public class acf_instance_json : ICompareDTO<AcfInstanceDTO>
    {
        public int id { get; set; }
        public string name { get; set; }
        public int number { get; set; }
        public string is_active { get; set; }
        public int? global_acf { get; set; }

        public acf_instance_json() { }

        public acf_instance_json(AcfInstanceDTO item)
        {
            this.id = item.Id;
            this.name = item.Name;
            this.number = item.Number;
            this.is_active = item.IsActive;
            this.global_acf = item.GlobalAcf;
        }

        public AcfInstanceDTO GetNewDTOFromJSON()
        {
            // A new DTO also gets OrganizationId from orga.GetOrgNumberNegative(); no JSON
            // property carries that value, so it cannot come from the input.
            return new AcfInstanceDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                Name = this.name,
                Number = this.number,
                IsActive = this.is_active,
                GlobalAcf = this.global_acf
            };
        }

        /// <summary>
        /// Id is overwritten along with the other four fields, while OrganizationId keeps whatever
        /// the existing DTO already holds.
        /// </summary>
        public void OverrideDTOFromJSON(AcfInstanceDTO org)
        {
            org.Id = this.id;
            org.Name = this.name;
            org.Number = this.number;
            org.IsActive = this.is_active;
            org.GlobalAcf = this.global_acf;
        }

        public long? GetID()
        {
            return this.id;
        }

        public string GetNameForCheck()
        {
            return this.name;
        }

        public long? GetNumberForCheck()
        {
            return this.number;
        }
    }
}
