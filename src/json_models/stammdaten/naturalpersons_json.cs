/*
 * Converts natural person records between JSON and NaturalPersonDTO. These carry first, middle and
 * last names and an optional source number besides the common fields. The DTO constructor fills
 * the JSON, and two builder methods create a new DTO with OrganizationId from orga.
 * OverrideDTOFromJSON updates an existing DTO. id, name and number are exposed through
 * ICompareDTO.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class naturalpersons_json : ICompareDTO<NaturalPersonDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string firstName { get; set; }
        public string middleName { get; set; }
        public string lastName { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null as Sourcenumber.
        /// </summary>
        public int? sourceNumber { get; set; }
        public naturalpersons_json() { }
        
        public naturalpersons_json(NaturalPersonDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.firstName = item.FirstName;
            this.middleName = item.MiddleName;
            this.lastName = item.LastName;
            this.sourceNumber = item.Sourcenumber;
        }

        /// <summary>
        /// Builds the same DTO as GetNewDTOFromJSON, field for field, so a change to one of the two
        /// must be repeated in the other to keep their results equal.
        /// </summary>
        public NaturalPersonDTO GetDTOFromJSON()
        {
            NaturalPersonDTO dto = new NaturalPersonDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Number = this.number,
                Name = this.name,
                FirstName = this.firstName,
                MiddleName = this.middleName,
                LastName = this.lastName,
                Sourcenumber = this.sourceNumber
            };

            return dto;
        }

        public NaturalPersonDTO GetNewDTOFromJSON()
        {
            NaturalPersonDTO dto = new NaturalPersonDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Number = this.number,
                Name = this.name,
                FirstName = this.firstName,
                MiddleName = this.middleName,
                LastName = this.lastName,
                Sourcenumber = this.sourceNumber
            };

            return dto;
        }

        /// <summary>
        /// org keeps Id and OrganizationId. The name parts and sourceNumber are overwritten, nulls
        /// included.
        /// </summary>
        public void OverrideDTOFromJSON(NaturalPersonDTO org)
        {
            org.IsActive = this.active;
            org.Number = this.number;
            org.Name = this.name;
            org.FirstName = this.firstName;
            org.MiddleName = this.middleName;
            org.LastName = this.lastName;
            org.Sourcenumber = this.sourceNumber;
        }
        /// <summary>
        /// id is an int, so this never returns null; a missing id gives 0.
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
