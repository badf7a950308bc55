/*
 * Gives shared access to exclusive tender association rows through BaseDao, with the same save
 * behaviour as the other DAOs: Version is raised before each save. A raw SQL delete removes rows
 * by article price id where both organization columns hold the same organization value.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TenderExclusiveAssociationDAO : BaseDao<TenderExclusiveAssociationDTO, Tenderexclusiveassociation, TenderExclusiveAssociationMapper, syrotec_xxx_context>, IDao<TenderExclusiveAssociationDTO>
    {
        private static readonly TenderExclusiveAssociationDAO _instance = new TenderExclusiveAssociationDAO();

        public static TenderExclusiveAssociationDAO GetInstance()
        {
            return _instance;
        }

        public List<TenderExclusiveAssociationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public void DeleteAll(List<TenderExclusiveAssociationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TenderExclusiveAssociationDTO dto)
        {
            base.Delete(dto);
        }

        /// <summary>
        /// Example: a DTO with Version null is saved with 1, and one with 7 is saved with 8. The
        /// bump runs only when the call is made on this type, because new hides the base method
        /// rather than overriding it.
        /// </summary>
        public new long? CreateUpdate(TenderExclusiveAssociationDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TenderExclusiveAssociationDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Loesche eine Liste von Zuordnungen (IDs der SalesArticlePrices).
        /// </summary>
        public void DeleteSpecificEntries(List<int> ids)
        {
            // The ids are joined with commas into the IN list, so ids [2, 5] give article_price_id
            // IN (2,5). Only rows whose two organization columns both equal
            // orga.GetOrgNumberNegative() are removed.
            ExecuteSqlCommand("DELETE FROM Tenderexclusiveassociation WHERE organization1_id = " + orga.GetOrgNumberNegative() + " AND organization2_id = " + orga.GetOrgNumberNegative() + " AND article_price_id IN (" + string.Join(",", ids.ToArray()) + ")");
        }
    }
}
