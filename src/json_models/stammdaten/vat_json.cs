/*
 * Maps VAT records between JSON and VatDTO both ways. The factor goes through MathImpl.Convert in
 * each direction, so the JSON carries a double while the DTO keeps its own representation. New
 * DTOs get their organization from orga.GetOrgNumberNegative(). Updates leave Id and
 * OrganizationId untouched.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System;
using System.Text;

namespace quaridex.json_models.stammdaten
{
    public class vat_json : ICompareDTO<VatDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Any change to MathImpl.Convert affects this value on the way in and on the way out.
        /// </summary>
        public double factor { get; set; }
        public string label { get; set; }
        public string image { get; set; }
        public string description1 { get; set; }

        public int vat_rate_type { get; set; }

        public vat_json()
        {
        }

        public vat_json(VatDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            this.factor = MathImpl.Convert(item.Factor);
            this.label = item.Label;
            this.image = item.Image;
            this.description1 = item.Description1;
            this.vat_rate_type = item.VatRateType;
        }

        public VatDTO GetNewDTOFromJSON()
        {
            // OrganizationId is not read from the JSON, and Id is copied as is, so an omitted id
            // yields Id 0.
            VatDTO item = new VatDTO
            {
                Id = this.id,
                OrganizationId =  orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.number,
                Description = this.description,
                Factor = MathImpl.Convert(this.factor),
                Label = this.label,
                Image = this.image,
                Description1 = this.description1,
                VatRateType = this.vat_rate_type
            };
            return item;
        }

        /// <summary>
        /// Overwrites every mapped field except Id and OrganizationId. The factor is converted
        /// again here, not copied raw.
        /// </summary>
        public void OverrideDTOFromJSON(VatDTO org)
        {

            org.IsActive = this.active;
            
            org.Name = this.name;
            org.Number = this.number;
            org.Description = this.description;
            org.Factor =  MathImpl.Convert(this.factor);
            org.Label = this.label;
            org.Image = this.image;
            org.Description1 = this.description1;
            org.VatRateType = this.vat_rate_type;
        }

        /// <summary>
        /// Never null; a missing id reads as 0.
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
        /// Never null; an absent number reads as 0.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return this.number;
        }
    }

}
