/*
 * Converts a table-profile association between its JSON form and TableProfileAssociationDTO in
 * both directions for ICompareDTO. Each association has its own id, name and number, which the
 * three check methods return. Creating a DTO carries over the JSON id, while overriding a DTO
 * leaves its Id and organization in place.
 */
using System;

namespace quaridex.json_models.stammdaten
{
    public class tableprofileassociation_json : ICompareDTO<global::quaridex.DAL.dtos.impl.TableProfileAssociationDTO>
    {
        public Int32 id { get; set; }
        public string is_active { get; set; }
        public Int32 number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Int32 profile_id { get; set; }
        public string tablenumbers { get; set; }
        public string image { get; set; }

        #region Konstruktoren

        /**
         * Konstruktor ohne Parameter kann für Erzeugung vom JSON Gerüst benötigt werden
         */
        public tableprofileassociation_json()
        {

        }

        /// <summary>
        /// Copies the fields one to one. is_active stays a string, and tablenumbers is passed
        /// through as a single string without being parsed.
        /// </summary>
        public tableprofileassociation_json(DAL.dtos.impl.TableProfileAssociationDTO item)
        {
            this.id = item.Id;
            this.is_active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.profile_id = item.ProfileId;
            this.tablenumbers = item.Tablenumbers;
            this.image = item.Image;
        }
        #endregion

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public DAL.dtos.impl.TableProfileAssociationDTO GetNewDTOFromJSON()
        {
            // OrganizationId is filled from orga.GetOrgNumberNegative(), never from the JSON.
            return new DAL.dtos.impl.TableProfileAssociationDTO()
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.is_active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                ProfileId = this.profile_id,
                Tablenumbers = this.tablenumbers,
                Image = this.image
            };
        }

        /**
         * Siehe Erläuterung in ICompareDTO
         */
        public void OverrideDTOFromJSON(DAL.dtos.impl.TableProfileAssociationDTO org)
        {
            // Id and OrganizationId are not assigned, so they keep the target's values. profile_id
            // is a non-nullable Int32, so if it is missing from the JSON it overwrites the target
            // with 0.
            org.IsActive = this.is_active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.ProfileId = this.profile_id;
            org.Tablenumbers = this.tablenumbers;
            org.Image = this.image;
            return;
        }

        /**
         * Siehe Erläuterung in ICompareDTO
        */
        public long? GetID()
        {
            // Int32 widened to long?, so this never returns null. A missing id gives 0.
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
            // A missing number likewise gives 0 rather than null.
            return this.number;
        }

    }
}
