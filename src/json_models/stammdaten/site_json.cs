/*
 * Converts a site between its JSON form and SiteDTO in both directions, and supplies the values
 * that ICompareDTO asks for. The DTO constructor copies each field out to JSON. GetNewDTOFromJSON
 * builds a new DTO from the JSON, and OverrideDTOFromJSON writes the JSON values onto an existing
 * DTO. GetID, GetNameForCheck and GetNumberForCheck return id, name and number.
 */
using System;

namespace quaridex.json_models.stammdaten
{
    public class site_json : ICompareDTO<global::quaridex.DAL.dtos.impl.SiteDTO>
    {
        public Int32 id { get; set; }
        public string active { get; set; }
        public Int32 number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Int32? vat_level { get; set; }
        public Int32 pricelevel_id { get; set; }
        public string print_onhold { get; set; }
        public string print_slips { get; set; }
        public string code { get; set; }
        public Int32? profile_id { get; set; }
        public string color { get; set; }

        #region Konstruktoren

        /**
         * Konstruktor ohne Parameter kann für Erzeugung vom JSON Gerüst benötigt werden
         */
        public site_json()
        {

        }

        /// <summary>
        /// Copies every field one to one. active, print_onhold and print_slips stay strings exactly
        /// as the DTO holds them, and Colour becomes color.
        /// </summary>
        public site_json(DAL.dtos.impl.SiteDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.vat_level = item.VatLevel;
            this.pricelevel_id = item.PricelevelId;
            this.print_onhold = item.PrintOnhold;
            this.print_slips = item.PrintSlips;
            this.code = item.Code;
            this.profile_id = item.ProfileId;
            this.color = item.Colour;
        }
        #endregion

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public DAL.dtos.impl.SiteDTO GetNewDTOFromJSON()
        {
            // The id comes from the JSON, but OrganizationId is always taken from
            // orga.GetOrgNumberNegative() and is never read from the input.
            return new DAL.dtos.impl.SiteDTO()
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                Colour = this.color,
                Code = this.code,
                PricelevelId = this.pricelevel_id,
                PrintOnhold = this.print_onhold,
                PrintSlips = this.print_slips,
                ProfileId = this.profile_id,
                VatLevel = this.vat_level
            };
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public void OverrideDTOFromJSON(DAL.dtos.impl.SiteDTO org)
        {
            // Id and OrganizationId are not assigned here, so the target keeps its own key and
            // organization. Every other field is replaced, including with null for vat_level and
            // profile_id.
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.Colour = this.color;
            org.Code = this.code;
            org.PricelevelId = this.pricelevel_id;
            org.PrintOnhold = this.print_onhold;
            org.PrintSlips = this.print_slips;
            org.ProfileId = this.profile_id;
            org.VatLevel = this.vat_level;
            return;
        }

        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetID()
        {
            // The Int32 id widens to long? and is never null. An id left out of the JSON stays 0
            // and comes back as 0.
            return this.id;
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public string GetNameForCheck()
        {
            return this.name;
        }

        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetNumberForCheck()
        {
            // number widens the same way, so a missing number reads as 0 rather than null.
            return this.number;
        }
    }
}
