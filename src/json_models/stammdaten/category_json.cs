/*
 * Maps a category and its grosscategory id between CategoryDTO and JSON, matchable by id, name or
 * number.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    public class category_json : ICompareDTO<CategoryDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int grosscategory { get; set; }
       
        public category_json()
        {

        }

        /// <summary>
        /// grosscategory receives GrosscategoryId; all other values keep their names.
        /// </summary>
        public category_json(CategoryDTO item)
        {
            id = item.Id;
            active = item.IsActive;
            number = item.Number;
            name = item.Name;
            description = item.Description;
            grosscategory = item.GrosscategoryId;
        }

        /// <summary>
        /// Creates the DTO with the JSON id and the organization from orga.GetOrgNumberNegative().
        /// </summary>
        public CategoryDTO GetNewDTOFromJSON()
        {
            return new CategoryDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                GrosscategoryId = grosscategory
                
            };
        }

        /// <summary>
        /// Keeps org's Id and OrganizationId and replaces everything else, including the
        /// grosscategory link.
        /// </summary>
        public void OverrideDTOFromJSON(CategoryDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.GrosscategoryId = this.grosscategory;
        }

        /// <summary>
        /// A missing id deserializes to 0, so this returns 0 and not null.
        /// </summary>
        public long? GetID()
        {
            return new Nullable<long>(this.id);
        }

        /// <summary>
        /// Returns the name as it is, which may be null.
        /// </summary>
        public string GetNameForCheck()
        {
            return this.name;
        }

        /// <summary>
        /// Widened to long; a missing number gives 0.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return new Nullable<long>(this.number);
        }
    }
}
