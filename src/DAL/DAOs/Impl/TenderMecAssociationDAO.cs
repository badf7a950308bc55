/*
 * Gives shared access to tender mec association rows through BaseDao. Unlike the other tender
 * associations, its saves pass DTOs to the base class unchanged. Its raw SQL delete matches on
 * salesarticleprices_id.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TenderMecAssociationDAO : BaseDao<TenderMecAssociationDTO, Tendermecassociation, TenderMecAssociationMapper, syrotec_xxx_context>, IDao<TenderMecAssociationDTO>
    {
        private static readonly TenderMecAssociationDAO _instance = new TenderMecAssociationDAO();

        public static TenderMecAssociationDAO GetInstance()
        {
            return _instance;
        }

        public List<TenderMecAssociationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public void DeleteAll(List<TenderMecAssociationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TenderMecAssociationDTO dto)
        {
            base.Delete(dto);
        }

        /// <summary>
        /// There is no Version bump here, so the DTO reaches base.CreateUpdate exactly as the
        /// caller left it. The new modifier still hides the base method for calls made through this
        /// type.
        /// </summary>
        public new long? CreateUpdate(TenderMecAssociationDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TenderMecAssociationDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Loesche eine Liste von Zuordnungen (IDs der SalesArticlePrices).
        /// </summary>
        public void DeleteSpecificEntries(List<int> ids)
        {
            // Example: ids [7, 8] give salesarticleprices_id IN (7,8). The delete is limited to
            // rows whose two organization columns both equal orga.GetOrgNumberNegative().
            ExecuteSqlCommand("DELETE FROM Tendermecassociation WHERE organization1_id = " + orga.GetOrgNumberNegative() + " AND organization2_id = " + orga.GetOrgNumberNegative() + " AND salesarticleprices_id IN (" + string.Join(",", ids.ToArray()) + ")");
        }
    }
}
