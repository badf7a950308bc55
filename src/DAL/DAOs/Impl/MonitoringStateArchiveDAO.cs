/*
 * Reads, deletes and saves MonitoringStateArchiveDTO rows through the base DAO against
 * syrotec_xxx_context. Read methods turn the params include names into a list for the base
 * queries. Both save methods raise the DTO's Version before handing it on.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// Data access for monitoring state archive rows in the syrotec_xxx_context store, exposed as
    /// one shared instance.
    /// </summary>
    public class MonitoringStateArchiveDAO : BaseDao<MonitoringStateArchiveDTO, Monitoringstatearchive, MonitoringStateArchiveMapper, syrotec_xxx_context>, IDao<MonitoringStateArchiveDTO>
    {
        private static readonly MonitoringStateArchiveDAO _instance = new MonitoringStateArchiveDAO();
        public static MonitoringStateArchiveDAO GetInstance()
        {
            return _instance;
        }

        public List<MonitoringStateArchiveDTO> ReadAll(params String[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<MonitoringStateArchiveDTO> ReadAllWithoutZero(params String[] includes)
        {
            // Leaves out the row whose Id is 0 and returns every other Id.
            return this.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<MonitoringStateArchiveDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(MonitoringStateArchiveDTO dto)
        {
            base.Delete(dto);
        }

        public MonitoringStateArchiveDTO ReadById(Int64 id, params String[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        new public Int64? CreateUpdate(MonitoringStateArchiveDTO dto)
        {
            // A null Version becomes 1 and any other value goes up by one, so 4 becomes 5. The
            // change is made on the caller's DTO before saving, so it stays even if the base save
            // throws.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        new public void CreateUpdateAll(List<MonitoringStateArchiveDTO> dtos)
        {
            // Bumps each DTO the same way before the single base call, and an empty list passes
            // through unchanged.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
