/*
 * Gives shared access to tender association rows through BaseDao and raises Version before saves.
 * It also adds a raw SQL delete that removes rows by article price id for one organization value,
 * which it uses in both organization columns.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TenderAssociationDAO : BaseDao<TenderAssociationDTO, Tenderassociation, TenderAssociationMapper, syrotec_xxx_context>, IDao<TenderAssociationDTO>
    {
        private static readonly TenderAssociationDAO _instance = new TenderAssociationDAO();

        public static TenderAssociationDAO GetInstance()
        {
            return _instance;
        }

        public List<TenderAssociationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public void DeleteAll(List<TenderAssociationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TenderAssociationDTO dto)
        {
            base.Delete(dto);
        }

        public new long? CreateUpdate(TenderAssociationDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Each DTO in the list gets its Version raised before the whole batch is handed to the
        /// base class, so the passed objects are changed even if the save then fails.
        /// </summary>
        public void CreateUpdateAll(List<TenderAssociationDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Loesche eine Liste von Zuordnungen (IDs der SalesArticlePrices).
        /// </summary>
        public void DeleteSpecificEntries(List<int> ids)
        {
            // The statement is built by joining strings. Both organization columns must equal the
            // value from orga.GetOrgNumberNegative(), and ids [4, 9, 12] become article_price_id
            // IN (4,9,12). This path does not use the DTO methods above, so no Version is raised.
            ExecuteSqlCommand("DELETE FROM Tenderassociation WHERE organization1_id = " + orga.GetOrgNumberNegative() + " AND organization2_id = " + orga.GetOrgNumberNegative() + " AND article_price_id IN (" + string.Join(",", ids.ToArray()) + ")");
        }
    }
}
