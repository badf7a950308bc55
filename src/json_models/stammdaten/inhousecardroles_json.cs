/*
 * Converts in-house card role records between JSON and InhouseCardRoleDTO. Besides active, number,
 * name and description, a role carries an optional balance, a supply id, a role type, a price
 * level id and a VAT level. The DTO constructor fills these for output, and GetNewDTOFromJSON
 * builds a new DTO with OrganizationId from orga. OverrideDTOFromJSON updates an existing DTO.
 * Balance passes through MathImpl.Convert in every direction.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;
using System;
using System.Text;
using quaridex.HelperClasses;

namespace quaridex.json_models.stammdaten
{
    public class inhousecardroles_json : ICompareDTO<InhouseCardRoleDTO>
    {
        public int id { get; set; }
        public string active { get; set; }
        public int number { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Nullable, so a JSON body without a balance holds null here, and that null is what
        /// reaches MathImpl.Convert.
        /// </summary>
        public double? balance { get; set; }
        /// <summary>
        /// Maps to the DTO property CappitiveSupplyId; the JSON key keeps this spelling, so clients
        /// must send capptiveSupplyId.
        /// </summary>
        public int? capptiveSupplyId { get; set; }
        public string roleType { get; set; }
        public int? pricelevelId { get; set; }
        /// <summary>
        /// Sent as vat_level in JSON and stored as VatLevel on the DTO.
        /// </summary>
        public int? vat_level { get; set; }
        public inhousecardroles_json() { }
        
        public inhousecardroles_json(InhouseCardRoleDTO item)
        {
            this.id = item.Id;
            this.active = item.IsActive;
            this.number = item.Number;
            this.name = item.Name;
            this.description = item.Description;
            // The DTO balance is converted by MathImpl.Convert before it is stored as a double
            // here.
            this.balance = MathImpl.Convert(item.Balance);
            this.capptiveSupplyId = item.CappitiveSupplyId;
            this.roleType = item.RoleType;
            this.pricelevelId = item.PricelevelId;
            this.vat_level = item.VatLevel;
        }

        public InhouseCardRoleDTO GetNewDTOFromJSON()
        {
            InhouseCardRoleDTO dto = new InhouseCardRoleDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Number = this.number,
                Name = this.name,
                Description = this.description,
                Balance = MathImpl.Convert(this.balance),
                CappitiveSupplyId = this.capptiveSupplyId,
                RoleType = this.roleType,
                PricelevelId = this.pricelevelId,
                VatLevel = this.vat_level
            };

            return dto;
        }

        /// <summary>
        /// Every field except Id and OrganizationId is overwritten, nullable ones included. A JSON
        /// body that omits pricelevelId, capptiveSupplyId or vat_level therefore sets them to null
        /// on org.
        /// </summary>
        public void OverrideDTOFromJSON(InhouseCardRoleDTO org)
        {
            org.IsActive = this.active;
            org.Number = this.number;
            org.Name = this.name;
            org.Description = this.description;
            org.Balance = MathImpl.Convert(this.balance);
            org.CappitiveSupplyId = this.capptiveSupplyId;
            org.RoleType = this.roleType;
            org.PricelevelId = this.pricelevelId;
            org.VatLevel = this.vat_level;
        }
        /// <summary>
        /// Never null, since id is an int; a missing id gives 0.
        /// </summary>
        public long? GetID()
        {
            return this.id;
        }

        public string GetNameForCheck()
        {
            return name;
        }
        public long? GetNumberForCheck()
        {
            return number;
        }
    }
}
