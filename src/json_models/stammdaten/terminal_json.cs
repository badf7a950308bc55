/*
 * Carries a terminal record between JSON and TerminalDTO in both directions. The DTO constructor
 * copies every mapped field out. GetNewDTOFromJSON builds a fresh DTO and stamps its organization
 * from orga.GetOrgNumberNegative() instead of from the JSON. OverrideDTOFromJSON writes the same
 * fields onto an existing DTO but leaves its Id and OrganizationId alone. The three ICompareDTO
 * methods return id, name and number.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.json_models.stammdaten
{
    public class terminal_json : ICompareDTO<TerminalDTO>
    {

        /// <summary>
        /// An id missing from the JSON arrives as 0, and GetNewDTOFromJSON passes that 0 into the
        /// new DTO unchanged.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// The active flag stays a string and is copied as is in every direction, with no parsing
        /// or validation.
        /// </summary>
        public string is_active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string image { get; set; }
        public string serial_number { get; set; }
        public int terminaltype_id { get; set; }
        public int acf_id { get; set; }
        public string infrastructure_config { get; set; }
        /// <summary>
        /// The nullable links (profile, waiter, alias, parent) keep a missing value as null instead
        /// of turning it into 0.
        /// </summary>
        public int? profile_id { get; set; }
        public int? waiter_id { get; set; }
        public string terminallogin_mode { get; set; }
        public string waiterlogin_mode { get; set; }
        public int? alias_id { get; set; }
        public string extendedinfo { get; set; }
        public string tapster_mode_active { get; set; }
        public string parameters { get; set; }
        public int? parent_id { set; get; }

        public string monitoring_mode { get; set; }

        public terminal_json()
        {
        }

        /// <summary>
        /// Plain field-by-field copy with no conversion; item must not be null or the first access
        /// throws.
        /// </summary>
        public terminal_json(TerminalDTO item)
        {
            this.id = item.Id;
            this.is_active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.image = item.Image;
            this.serial_number = item.SerialNumber;
            this.terminaltype_id = item.TerminaltypeId;
            this.acf_id = item.AcfId;
            this.infrastructure_config = item.InfrastructureConfig;
            this.profile_id = item.ProfileId;
            this.waiter_id = item.WaiterId;
            this.terminallogin_mode = item.TerminalloginMode;
            this.waiterlogin_mode = item.WaiterloginMode;
            this.alias_id = item.AliasId;
            this.extendedinfo = item.Extendedinfo;
            this.tapster_mode_active = item.TapsterModeActive;
            this.parameters = item.Parameters;
            this.parent_id = item.ParentId;

            this.monitoring_mode = item.MonitoringMode;

        }

        // muss Orga + vermerkt sein
        public TerminalDTO GetNewDTOFromJSON()
        {

            // OrganizationId comes from orga.GetOrgNumberNegative(), not from this object, while
            // Id is taken straight from id, including 0.
            TerminalDTO item = new TerminalDTO
            {
                Id = this.id,
                OrganizationId =  orga.GetOrgNumberNegative(),
                IsActive = this.is_active,
                Number = this.number,
                Name = this.name,
                Description = this.description,
                Image = this.image,
                SerialNumber = this.serial_number,
                TerminaltypeId = this.terminaltype_id,
                AcfId = this.acf_id,
                InfrastructureConfig = this.infrastructure_config,
                ProfileId = this.profile_id,
                WaiterId = this.waiter_id,
                TerminalloginMode = this.terminallogin_mode,
                WaiterloginMode = this.waiterlogin_mode,
                AliasId = this.alias_id,
                Extendedinfo = this.extendedinfo,
                TapsterModeActive = this.tapster_mode_active,
                Parameters = this.parameters,
                ParentId = this.parent_id,

                MonitoringMode = this.monitoring_mode,
            };
            return item;
        }

        /// <summary>
        /// Overwrites every mapped field on org, nulls included, e.g. a JSON without profile_id
        /// clears org.ProfileId. Id and OrganizationId are never touched, so the existing record
        /// keeps its key and organization.
        /// </summary>
        public void OverrideDTOFromJSON(TerminalDTO org)
        {

            org.IsActive = this.is_active;
            org.Number = this.number;
            org.Name = this.name;
            org.Description = this.description;
            org.Image = this.image;
            org.SerialNumber = this.serial_number;
            org.TerminaltypeId = this.terminaltype_id;
            org.AcfId = this.acf_id;
            org.InfrastructureConfig = this.infrastructure_config;
            org.ProfileId = this.profile_id;
            org.WaiterId = this.waiter_id;
            org.TerminalloginMode = this.terminallogin_mode;
            org.WaiterloginMode = this.waiterlogin_mode;
            org.AliasId = this.alias_id;
            org.Extendedinfo = this.extendedinfo;
            org.TapsterModeActive = this.tapster_mode_active;
            org.Parameters = this.parameters;
            org.ParentId = this.parent_id;

            org.MonitoringMode = this.monitoring_mode;
        }
        /// <summary>
        /// The int id widens to long?, so the result is never null; an omitted id comes back as 0.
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
        /// Like GetID, this is never null, and a missing number reads as 0.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return this.number;
        }
    }

}
