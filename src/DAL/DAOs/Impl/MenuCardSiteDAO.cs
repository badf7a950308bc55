/*
 * Reads, saves and deletes the link rows between menu cards and sites through one shared instance,
 * with no Version handling. DeleteSpecificEntries removes rows by menucard_id through a SQL
 * statement built as text.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class MenuCardSiteDAO :
        BaseDao<MenuCardSiteDTO, MenucardsSite, MenuCardSiteMapper, syrotec_xxx_context>,
        IDao<MenuCardSiteDTO>
    {
        private static readonly MenuCardSiteDAO _instance = new MenuCardSiteDAO();

        public static MenuCardSiteDAO GetInstance()
        {
            return _instance;
        }

        public new List<MenuCardSiteDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public new void DeleteAll(List<MenuCardSiteDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(MenuCardSiteDTO dto)
        {
            base.Delete(dto);
        }

        public new long? CreateUpdate(MenuCardSiteDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<MenuCardSiteDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }

        public void DeleteSpecificEntries(List<int> ids)
        {
            // Both organization columns must equal orga.GetOrgNumberNegative(), so ids 12 and 15
            // become menucard_id IN (12,15) and only remove those cards' site links for that
            // organization pair.
            ExecuteSqlCommand("DELETE FROM Menucards_Sites WHERE organization1_id = " +
                              orga.GetOrgNumberNegative() + " AND organization2_id = " +
                              orga.GetOrgNumberNegative() + " AND menucard_id IN (" + string.Join(",", ids.ToArray()) +
                              ")");
        }
    }
}
