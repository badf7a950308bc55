/*
 * Converts a sort order between its JSON form and SortOrderDTO in both directions for the
 * ICompareDTO contract. The DTO constructor copies the fields out. GetNewDTOFromJSON creates a new
 * DTO with the JSON id and an organization from orga. OverrideDTOFromJSON changes only the content
 * fields of an existing DTO.
 */
using System;

namespace quaridex.json_models.stammdaten
{
    public class sortorder_json : ICompareDTO<global::quaridex.DAL.dtos.impl.SortOrderDTO>
    {
        public Int32 id { get; set; }
        public string active { get; set; }
        public Int32 number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string manual_printing { get; set; }
        public string code { get; set; }
        public string image { get; set; }

        #region Konstruktoren

        /**
         * Konstruktor ohne Parameter kann für Erzeugung vom JSON Gerüst benötigt werden
         */
        public sortorder_json()
        {
        }

        /// <summary>
        /// Copies each DTO field unchanged. active and manual_printing stay strings as the DTO
        /// holds them.
        /// </summary>
        public sortorder_json(DAL.dtos.impl.SortOrderDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.manual_printing = item.ManualPrinting;
            this.code = item.Code;
            this.image = item.Image;
        }
        #endregion

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public DAL.dtos.impl.SortOrderDTO GetNewDTOFromJSON()
        {
            // OrganizationId is not part of the JSON and is set from orga.GetOrgNumberNegative()
            // each time.
            return new DAL.dtos.impl.SortOrderDTO()
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                ManualPrinting = this.manual_printing,
                Code = this.code,
                Image = this.image,
            };
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public void OverrideDTOFromJSON(DAL.dtos.impl.SortOrderDTO org)
        {
            // Leaves Id and OrganizationId as the target has them and overwrites the rest,
            // including with nulls.
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.ManualPrinting = this.manual_printing;
            org.Code = this.code;
            org.Image = this.image;
            return;
        }

        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetID()
        {
            // Never null. An absent id deserializes to 0 and is returned as 0.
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
            // An absent number likewise yields 0, not null.
            return this.number;
        }
    }
}
