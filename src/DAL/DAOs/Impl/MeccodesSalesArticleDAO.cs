/*
 * Reads, saves and deletes the link rows that tie Meccodes to sales articles, through one shared
 * instance. Unlike the Meccode and group DAOs, saves here leave Version untouched.
 * DeleteSpecificEntries skips the mapper and sends a DELETE statement built as text through
 * ExecuteSqlCommand.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class MeccodesSalesArticleDAO :
        BaseDao<MeccodesSalesArticleDTO, MeccodesSalesarticle, MeccodesSalesArticleMapper, syrotec_xxx_context>,
        IDao<MeccodesSalesArticleDTO>
    {
        private static readonly MeccodesSalesArticleDAO _instance = new MeccodesSalesArticleDAO();

        public static MeccodesSalesArticleDAO GetInstance()
        {
            return _instance;
        }

        public new List<MeccodesSalesArticleDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public new void DeleteAll(List<MeccodesSalesArticleDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(MeccodesSalesArticleDTO dto)
        {
            base.Delete(dto);
        }

        public new long? CreateUpdate(MeccodesSalesArticleDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<MeccodesSalesArticleDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }

        public void DeleteSpecificEntries(List<int> ids)
        {
            // Both organization columns are matched against the same value from
            // orga.GetOrgNumberNegative(), and ids 4 and 9 are joined into salesarticles_id IN
            // (4,9).
            ExecuteSqlCommand("DELETE FROM Meccodes_Salesarticles WHERE organization1_id = " +
                              orga.GetOrgNumberNegative() + " AND organization2_id = " +
                              orga.GetOrgNumberNegative() + " AND salesarticles_id IN (" +
                              string.Join(",", ids.ToArray()) + ")");
        }
    }
}
