/*
 * Represents one link between an in-house card group and an in-house card role, identified only by
 * the pair of ids.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class inhousecardroles_inhousecardgroups_json : ICompareDTO<InhouseCardRolesInhouseCardGroupDTO>
    {
        public int groupId { get; set; }
        public int roleId { get; set; }
        public inhousecardroles_inhousecardgroups_json() { }
        
        public inhousecardroles_inhousecardgroups_json(InhouseCardRolesInhouseCardGroupDTO item)
        {
            this.groupId = item.GroupId;
            this.roleId = item.RoleId;
        }

        public InhouseCardRolesInhouseCardGroupDTO GetNewDTOFromJSON()
        {
            // Both Organization1Id and Organization2Id are set from orga.GetOrgNumberNegative().
            InhouseCardRolesInhouseCardGroupDTO dto = new InhouseCardRolesInhouseCardGroupDTO
            {
                Organization1Id = orga.GetOrgNumberNegative(),
                Organization2Id = orga.GetOrgNumberNegative(),
                GroupId = this.groupId,
                RoleId = this.roleId
            };

            return dto;
        }

        /// <summary>
        /// Left empty, because the JSON holds nothing beyond the two ids that make up the link.
        /// </summary>
        public void OverrideDTOFromJSON(InhouseCardRolesInhouseCardGroupDTO org)
        {
        }
        /// <summary>
        /// With no single id, name or number, all three check methods return null.
        /// </summary>
        public long? GetID()
        {
            return null;
        }

        public string GetNameForCheck()
        {
            return null;
        }
        public long? GetNumberForCheck()
        {
            return null;
        }
    }
}
