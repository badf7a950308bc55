/*
 * Converts juristic person records between JSON and JuristicPersonDTO. These carry a company name
 * and an optional source number besides the common fields. The DTO constructor fills the JSON,
 * GetNewDTOFromJSON builds a new DTO with OrganizationId from orga, and OverrideDTOFromJSON
 * updates an existing DTO. id, name and number are exposed through ICompareDTO.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class juristicperson_json : ICompareDTO<JuristicPersonDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string companyname { get; set; }
        /// <summary>
        /// Nullable; when the JSON omits it, null is stored as Sourcenumber.
        /// </summary>
        public int? sourceNumber { get; set; }
        public juristicperson_json() { }
        
        public juristicperson_json(JuristicPersonDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.companyname = item.Companyname;
            this.sourceNumber = item.Sourcenumber;
        }

        public JuristicPersonDTO GetNewDTOFromJSON()
        {
            JuristicPersonDTO dto = new JuristicPersonDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Number = this.number,
                Name = this.name,
                Companyname = this.companyname,
                Sourcenumber = this.sourceNumber
            };

            return dto;
        }

        /// <summary>
        /// org keeps its Id and OrganizationId. sourceNumber is written even when it is null.
        /// </summary>
        public void OverrideDTOFromJSON(JuristicPersonDTO org)
        {
            org.IsActive = this.active;
            org.Number = this.number;
            org.Name = this.name;
            org.Companyname = this.companyname;
            org.Sourcenumber = this.sourceNumber;
        }
        /// <summary>
        /// Never null, because id is an int; an absent id reads as 0.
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
