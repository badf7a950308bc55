/*
 * Maps waiter roles between JSON and WaiterRoleDTO both ways, following the same pattern as the
 * other master-data models. Building a DTO takes the organization from orga.GetOrgNumberNegative()
 * instead of the JSON. Overriding keeps the existing Id and OrganizationId, and the three
 * ICompareDTO methods expose id, name and number.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.json_models.stammdaten
{
    public class waiterroles_json : ICompareDTO<WaiterRoleDTO>
    {
        public int id { get; set; }
        public string is_active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Parameters are kept as one opaque string and never parsed here.
        /// </summary>
        public string parameters { get; set; }
        public string image { get; set; }

        public waiterroles_json()
        {
        }

        /// <summary>
        /// item must not be null; every field is copied one to one.
        /// </summary>
        public waiterroles_json(WaiterRoleDTO item)
        {
            this.id = item.Id;
            this.is_active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.parameters = item.Parameters;
            this.image = item.Image;
        }

        public WaiterRoleDTO GetNewDTOFromJSON()
        {

            // An id of 0 from the JSON is carried into Id unchanged.
            WaiterRoleDTO item = new WaiterRoleDTO
            {
                Id = this.id,
                OrganizationId =  orga.GetOrgNumberNegative(),
                IsActive = this.is_active,
                Number = this.number,
                Name = this.name,
                Description = this.description,
                Parameters = this.parameters,
                Image = this.image
            };

            return item;
        }

        /// <summary>
        /// Copies every mapped field, nulls included, but leaves org.Id and org.OrganizationId
        /// alone.
        /// </summary>
        public void OverrideDTOFromJSON(WaiterRoleDTO org)
        {
            org.IsActive = this.is_active;
            org.Number = this.number;
            org.Name = this.name;
            org.Description = this.description;
            org.Parameters = this.parameters;
            org.Image = this.image;

        }

        /// <summary>
        /// Never null; 0 when the JSON had no id.
        /// </summary>
        public long? GetID()
        {
            return this.id;
        }

        public string GetNameForCheck()
        {
            return this.name;
        }

        /// <summary>
        /// Never null; 0 when the JSON had no number.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return this.number;
        }

    }

}
