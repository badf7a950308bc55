/*
 * Singleton DAO for Autotenderassociation rows on syrotec_xxx_context. It makes the base CRUD
 * public and, before every save, increments the Version on the caller's DTOs (null becomes 1, 3
 * becomes 4), so those DTOs stay changed even if the save fails.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class AutoTenderAssociationDAO : BaseDao<AutoTenderAssociationDTO, Autotenderassociation, AutoTenderAssociationMapper, syrotec_xxx_context>, IDao<AutoTenderAssociationDTO>
    {
        static readonly AutoTenderAssociationDAO _instance = new AutoTenderAssociationDAO();

        public static AutoTenderAssociationDAO GetInstance()
        {
            return _instance;
        }

        public new List<AutoTenderAssociationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList<string>(), null);
        }

        public new void DeleteAll(List<AutoTenderAssociationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(AutoTenderAssociationDTO dto)
        {
            base.Delete(dto);
        }

        public new long? CreateUpdate(AutoTenderAssociationDTO dto)
        {
            // Version
            dto.Version = dto.Version.HasValue ? dto.Version + 1 : 1;
            // The version is incremented on every call, including the first insert of a new DTO.
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<AutoTenderAssociationDTO> dtos)
        {
            // Version
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? d.Version + 1 : 1;
            });
            base.CreateUpdateAll(dtos);
        }

        public void DeleteSpecificEntries(List<int> ids)
        {
            // Deletes rows where both organization ids equal orga.GetOrgNumberNegative() and
            // article_price_id is in the list; ids [5, 7] give "IN (5,7)".
            ExecuteSqlCommand("DELETE FROM Autotenderassociation WHERE organization1_id = "+orga.GetOrgNumberNegative()+" AND organization2_id = " + orga.GetOrgNumberNegative() + " AND article_price_id IN (" + string.Join(",", ids.ToArray()) + ")");
        }
    }
}
