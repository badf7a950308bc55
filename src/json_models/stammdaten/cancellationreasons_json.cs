/*
 * Maps a cancellation reason between CancellationReasonDTO and JSON; it can be matched by id, name
 * or number.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    public class cancellationreasons_json : ICompareDTO<CancellationReasonDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string image { get; set; }

        public cancellationreasons_json()
        {

        }

        /// <summary>
        /// Copies all six values; item must not be null.
        /// </summary>
        public cancellationreasons_json(CancellationReasonDTO item)
        {
            id = item.Id;
            active = item.IsActive;
            number = item.Number;
            name = item.Name;
            description = item.Description;
            image = item.Image;
        }

        /// <summary>
        /// Takes the id from the JSON and the organization from orga.GetOrgNumberNegative().
        /// </summary>
        public CancellationReasonDTO GetNewDTOFromJSON()
        {
            return new CancellationReasonDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Number = this.number,
                Name = this.name,
                Description = this.description,
                Image = this.image,
            };
        }

        /// <summary>
        /// Leaves org.Id and OrganizationId as they are; the other five values are replaced, even
        /// by null.
        /// </summary>
        public void OverrideDTOFromJSON(CancellationReasonDTO org)
        {
            org.IsActive = this.active;
            org.Number = this.number;
            org.Name = this.name;
            org.Description = this.description;
            org.Image = this.image;
        }

        /// <summary>
        /// Widened from int, so it is never null; a missing JSON id gives 0.
        /// </summary>
        public long? GetID()
        {
            return new Nullable<long>(this.id);
        }

        /// <summary>
        /// May be null if the JSON has no name.
        /// </summary>
        public string GetNameForCheck()
        {
            return this.name;
        }

        /// <summary>
        /// The number is widened to long, for example 7 becomes 7L; a missing key gives 0.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return new Nullable<long>(this.number);
        }
    }
}
