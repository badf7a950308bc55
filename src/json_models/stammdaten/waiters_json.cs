/*
 * Maps waiter records between JSON and WaiterDTO in both directions. The constructor copies fields
 * out. GetNewDTOFromJSON builds a new DTO whose organization comes from
 * orga.GetOrgNumberNegative(). OverrideDTOFromJSON updates an existing DTO without touching its Id
 * or OrganizationId. provision_percent goes through MathImpl.Convert each way, and every other
 * field is copied as is.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System;
using System.Text;

namespace quaridex.json_models.stammdaten
{
    public class waiters_json : ICompareDTO<WaiterDTO>
    {
        public int id { get; set; }
        public string is_active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string parameters { get; set; }
        public string master { get; set; }
        /// <summary>
        /// Nullable links to profile, role and team keep an absent value as null rather than 0.
        /// </summary>
        public int? profile_id { get; set; }
        /// <summary>
        /// person_id is a plain int, so a JSON without it yields 0 and that 0 is written into the
        /// DTO.
        /// </summary>
        public int person_id { get; set; }
        public int? waiterrole_id { get; set; }
        public int? waiterteam1_id { get; set; }
        /// <summary>
        /// The team role stays a string and is copied without checking that a team id is set.
        /// </summary>
        public string waiterteam1_role { get; set; }
        public string is_public { get; set; }

        /// <summary>
        /// drawer may be null, and the null is passed through in both directions.
        /// </summary>
        public int? drawer { get; set; }
        /// <summary>
        /// Held as double in JSON; MathImpl.Convert translates it to and from the DTO's
        /// ProvisionPercent on every mapping.
        /// </summary>
        public double provision_percent { get; set; }

        /// <summary>
        /// Dateiname eines Bildes
        /// </summary>
        public string image { get; set; }

        public waiters_json()
        {

        }

        /// <summary>
        /// item must not be null; only the provision value is converted, all other fields are
        /// copied directly.
        /// </summary>
        public waiters_json(WaiterDTO item)
        {

            this.id = item.Id;
            this.is_active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.parameters = item.Parameters;
            this.master = item.Master;
            this.profile_id = item.ProfileId;
            this.person_id = item.PersonId;
            this.waiterrole_id = item.WaiterroleId;
            this.waiterteam1_id = item.Waiterteam1Id;
            this.waiterteam1_role = item.Waiterteam1Role;
            this.is_public = item.IsPublic;
            this.drawer = item.Drawer;
            this.provision_percent = MathImpl.Convert(item.ProvisionPercent);
            this.image = item.Image;


        }

        public WaiterDTO GetNewDTOFromJSON()
        {
            // OrganizationId is set by orga.GetOrgNumberNegative(), not by the JSON, while Id
            // keeps whatever id holds, including 0.
            WaiterDTO item = new WaiterDTO
            {
                Id = this.id,
                OrganizationId =  orga.GetOrgNumberNegative(),
                IsActive = this.is_active,
                Number = this.number,
                Name = this.name,
                Description = this.description,
                Parameters = this.parameters,
                Master = this.master,
                ProfileId = this.profile_id,
                PersonId = this.person_id,
                WaiterroleId = this.waiterrole_id,
                Waiterteam1Id = this.waiterteam1_id,
                Waiterteam1Role = this.waiterteam1_role,
                IsPublic = this.is_public,
                Drawer = this.drawer,
                ProvisionPercent = MathImpl.Convert(this.provision_percent),
                Image = this.image


            };

            return item;
        }

        /// <summary>
        /// Overwrites all mapped fields, nulls included, so a JSON missing waiterrole_id clears
        /// org.WaiterroleId. Id and OrganizationId stay as they were.
        /// </summary>
        public void OverrideDTOFromJSON(WaiterDTO org)
        {
            org.IsActive = this.is_active;
            org.Number = this.number;
            org.Name = this.name;
            org.Description = this.description;
            org.Parameters = this.parameters;
            org.Master = this.master;
            org.ProfileId = this.profile_id;
            org.PersonId = this.person_id;
            org.WaiterroleId = this.waiterrole_id;
            org.Waiterteam1Id = this.waiterteam1_id;
            org.Waiterteam1Role = this.waiterteam1_role;
            org.IsPublic = this.is_public;
            org.Drawer = this.drawer;
            // The provision is converted again here rather than copied, so both directions stay
            // consistent.
            org.ProvisionPercent = MathImpl.Convert(this.provision_percent);
            org.Image = this.image;

        }

        /// <summary>
        /// The int id widens to long? and is never null.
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
        /// Returns number widened to long?; never null, and 0 when absent.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return this.number;
        }

    }
}
