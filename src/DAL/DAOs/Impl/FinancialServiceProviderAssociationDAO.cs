/*
 * Manages links between finance types and financial service providers through one shared instance.
 * Reads and saves go through the inherited base helpers, with Version raised before each save.
 * DeleteSpecificEntries skips those helpers and sends one DELETE statement through
 * ExecuteSqlCommand.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class FinancialServiceProviderAssociationDAO : BaseDao<FinancialServiceProviderAssociationDTO, Financialserviceproviderassociation, FinancialServiceProviderAssociationMapper, syrotec_xxx_context>,
        IDao<FinancialServiceProviderAssociationDTO>
    {
        private static readonly FinancialServiceProviderAssociationDAO _instance = new FinancialServiceProviderAssociationDAO();

        public static FinancialServiceProviderAssociationDAO GetInstance()
        {
            return _instance;
        }

        public List<FinancialServiceProviderAssociationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public void DeleteAll(List<FinancialServiceProviderAssociationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(FinancialServiceProviderAssociationDTO dto)
        {
            base.Delete(dto);
        }

        public long? CreateUpdate(FinancialServiceProviderAssociationDTO dto)
        {
            // A null Version becomes 1; otherwise it is raised by one, and the DTO is changed in
            // place before saving.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<FinancialServiceProviderAssociationDTO> dtos)
        {
            dtos.ForEach(d => { d.Version = d.Version != null ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
        }

        public List<FinancialServiceProviderAssociationDTO> ReadAllByFinType(long id, params string[] includes)
        {
            // Filters on FinancetypeId, so it returns every association row for one finance type.
            return Read(fsp => fsp.FinancetypeId == id, includes.ToList());
        }

        public void DeleteSpecificEntries(List<int> ids)
        {
            // Both organization1_id and organization2_id must equal the value from
            // orga.GetOrgNumberNegative(), which is called once per column, and the ids are joined
            // with commas, so [3, 7] becomes "financetype_id IN (3,7)".
            ExecuteSqlCommand("DELETE FROM financialserviceproviderassociation WHERE organization1_id = " +
                              orga.GetOrgNumberNegative() + " AND organization2_id = " +
                              orga.GetOrgNumberNegative() + " AND financetype_id IN (" + string.Join(",", ids.ToArray() ) + ")");
        }
    }
}
