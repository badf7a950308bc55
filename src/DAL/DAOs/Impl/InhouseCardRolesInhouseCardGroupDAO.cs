  /*
   * Maps InhousecardrolesInhousecardgroup rows to DTOs through the shared base data-access class,
   * and GetInstance returns one shared static instance. The read, delete and save members hand
   * straight to the base versions. DeleteSpecificEntries skips the mapper and sends one raw delete
   * command instead.
   */
  using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class InhouseCardRolesInhouseCardGroupDAO : BaseDao<InhouseCardRolesInhouseCardGroupDTO, InhousecardrolesInhousecardgroup, dtos.impl.InhouseCardRolesInhouseCardGroupMapper, syrotec_xxx_context>, IDao<InhouseCardRolesInhouseCardGroupDTO>
    {
        private static readonly InhouseCardRolesInhouseCardGroupDAO _instance = new InhouseCardRolesInhouseCardGroupDAO();
        public List<dtos.impl.InhouseCardRolesInhouseCardGroupDTO> ReadAll(params string[] includes) => ReadAll(includes.ToList());
        public void DeleteAll(List<dtos.impl.InhouseCardRolesInhouseCardGroupDTO> dtos) => base.DeleteAll(dtos);
        public void Delete(dtos.impl.InhouseCardRolesInhouseCardGroupDTO dto) => base.Delete(dto);
        public long? CreateUpdate(dtos.impl.InhouseCardRolesInhouseCardGroupDTO dto) => base.CreateUpdate(dto);
        public void CreateUpdateAll(List<dtos.impl.InhouseCardRolesInhouseCardGroupDTO> dtos) => base.CreateUpdateAll(dtos);
        public static InhouseCardRolesInhouseCardGroupDAO GetInstance() { return _instance; }
        public void DeleteSpecificEntries(List<int> ids) {
            // Only rows where both organization columns equal GetOrgNumberNegative() and group_id
            // is among ids are deleted; ids 3 and 7 give "group_id IN (3,7)".
            ExecuteSqlCommand("DELETE FROM Inhousecardroles_inhousecardgroups WHERE organization1_id = " + orga.GetOrgNumberNegative() +  " AND organization2_id = " + orga.GetOrgNumberNegative() + " AND group_id IN ("+ string.Join(",", ids.ToArray()) + ")");
        }
    }
}
