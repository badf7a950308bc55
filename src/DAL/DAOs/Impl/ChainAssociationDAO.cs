/*
 * Provides a singleton DAO for chain associations on top of BaseDao, with version-raising saves
 * and plain deletes. Besides the mapped operations it issues one raw SQL delete that removes rows
 * for a list of article price ids, scoped by organization ids.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{

    public class ChainAssociationDAO : BaseDao<ChainAssociationDTO, Chainassociation, ChainAssociationMapper, syrotec_xxx_context>, IDao<ChainAssociationDTO>
    {
        private static readonly ChainAssociationDAO _instance = new ChainAssociationDAO();

        public static ChainAssociationDAO GetInstance()
        {
            return _instance;
        }

        public List<ChainAssociationDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList(), null);
        }

        public void DeleteAll(List<ChainAssociationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(ChainAssociationDTO dto)
        {
            base.Delete(dto);
        }

        public new long? CreateUpdate(ChainAssociationDTO dto)
        {
            // Null Version becomes 1 and Version 2 becomes 3, before the base save.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<ChainAssociationDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public void DeleteSpecificEntries(List<int> ids)
        {
            // Both organization1_id and organization2_id are matched to the same value from
            // orga.GetOrgNumberNegative(); the ids are joined with commas, so [4, 9] gives IN
            // (4,9), and an empty list leaves IN () in the statement.
            ExecuteSqlCommand("DELETE FROM Chainassociation WHERE organization1_id = " + orga.GetOrgNumberNegative() + " AND organization2_id = " + orga.GetOrgNumberNegative() + " AND article_price_id IN (" + string.Join(",", ids.ToArray()) + ")");
        }
    }

}
