/*
 * Handles MonitoringStateDTO reads, deletes and saves against syrotec_xxx_context by delegating to
 * the base DAO. Lookups pass include names through as a list. Saves advance the Version on the
 * given DTO before the base call.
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
    /// Data access for monitoring states in the syrotec_xxx_context store, exposed as one shared
    /// instance.
    /// </summary>
    public class MonitoringStateDAO : BaseDao<MonitoringStateDTO, Monitoringstate, MonitoringStateMapper, syrotec_xxx_context>, IDao<MonitoringStateDTO>
    {
        private static readonly MonitoringStateDAO _instance = new MonitoringStateDAO();
        public static MonitoringStateDAO GetInstance()
        {
            return _instance;
        }

        public List<MonitoringStateDTO> ReadAll(params String[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<MonitoringStateDTO> ReadAllWithoutZero(params String[] includes)
        {
            // Filters out Id 0 only, and all other rows come back.
            return this.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<MonitoringStateDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(MonitoringStateDTO dto)
        {
            base.Delete(dto);
        }

        public MonitoringStateDTO ReadById(Int64 id, params String[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        new public Int64? CreateUpdate(MonitoringStateDTO dto)
        {
            // A null Version starts at 1, and otherwise it rises by one, so 7 becomes 8. The DTO
            // object passed in is the one that changes.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        new public void CreateUpdateAll(List<MonitoringStateDTO> dtos)
        {
            // Applies the same rule to each element before one base save of the whole list.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
