/*
 * Maps virtual document records between JSON and VirtualDocumentDTO in both directions. It works
 * the same way as the other master-data models: the constructor copies out, GetNewDTOFromJSON adds
 * an organization from orga.GetOrgNumberNegative(), and OverrideDTOFromJSON keeps the target's Id
 * and OrganizationId. Type, mapping location, parameters and image are passed through as strings
 * with no parsing.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
    public class virtualdocument_json : ICompareDTO<VirtualDocumentDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }

        public string document_type { get; set; }
        public string mapping_location { get; set; }
        /// <summary>
        /// params is a C# keyword, so the property needs the @ prefix; JsonProperty fixes the JSON
        /// key as plain params.
        /// </summary>
        [JsonProperty(PropertyName = "params")]
        public string @params { get; set; }
        public string image { get; set; }

        public virtualdocument_json()
        {

        }

        /// <summary>
        /// item must not be null; all values are copied without conversion.
        /// </summary>
        public virtualdocument_json(VirtualDocumentDTO item)
        {
            id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;

            this.document_type = item.DocumentType;
            this.mapping_location = item.MappingLocation;
            this.@params = item.Params;
            this.image = item.Image;


        }

        public VirtualDocumentDTO GetNewDTOFromJSON()
        {
            // Id comes from this object, which may be 0, while OrganizationId is set by
            // orga.GetOrgNumberNegative().
            VirtualDocumentDTO item = new VirtualDocumentDTO
            {
                Id = this.id,
                OrganizationId =  orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,

                DocumentType = this.document_type,
                MappingLocation = this.mapping_location,
                Params = this.@params,
                Image = this.image,
             };

            return item;
        }

        /// <summary>
        /// Overwrites the mapped fields on org, nulls included, and never changes its Id or
        /// OrganizationId.
        /// </summary>
        public void OverrideDTOFromJSON(VirtualDocumentDTO org)
        {

            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;

            org.DocumentType = this.document_type;
            org.MappingLocation = this.mapping_location;
            org.Params = this.@params;
            org.Image = this.image;

        }

        /// <summary>
        /// Returns the int id widened to long?, never null.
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
        /// Returns number widened to long?, so 0 stands for a missing number.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return this.number;
        }
    }
}
