/*
 * Converts between the monitor entity and MonitorMonitorDTO in both directions by copying all
 * fourteen fields one to one. The same copy exists three times: as the expression tree, in
 * StatMapToEntity and in StatMapToDTO. A field added to one must be added to all three. The IMap
 * instance members only forward to the static ones, so code without a mapper instance can call the
 * static versions directly. No navigation properties are followed, and the includes list changes
 * none of the copied values.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecDatastoreModels.Models;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Maps from SyrotecDatastoreModels, not from SyrotecModels/Models like the monitoring-state mappers.
    /// </summary>
    public class MonitorMonitorMapper : IMap<MonitorMonitorDTO, MonitorMonitor>
    {
        /// <summary>
        /// Kept as an expression tree rather than a compiled delegate, so that a LINQ provider can
        /// translate it into a column projection. It builds each DTO through the parameterless
        /// constructor.
        /// </summary>
        private Expression<Func<global::quaridex.SyrotecDatastoreModels.Models.MonitorMonitor, MonitorMonitorDTO>> expression =
e => new MonitorMonitorDTO()
{
        Monitorid = e.Monitorid,
        Monitorname = e.Monitorname,
        Monitorsno = e.Monitorsno,
        Monitorhaupt = e.Monitorhaupt,
        Monitorip = e.Monitorip,
        Monitorlastrefresh = e.Monitorlastrefresh,
        Monitorsorting = e.Monitorsorting,
        Monitorgruppe = e.Monitorgruppe,
        Monitorworkflow = e.Monitorworkflow,
        Monitorshowupto = e.Monitorshowupto,
        Monitorprintat = e.Monitorprintat,
        Monitorshowname = e.Monitorshowname,
        Monitorshowsidebar = e.Monitorshowsidebar,
        Monitorshowtender = e.Monitorshowtender,
    }
;

        /// <summary>
        /// Builds a new entity from the DTO field by field. A null dto throws when its first
        /// property is read.
        /// </summary>
        public static MonitorMonitor StatMapToEntity(MonitorMonitorDTO dto)
        {
            return new MonitorMonitor
            {
                Monitorid = dto.Monitorid,
                Monitorname = dto.Monitorname,
                Monitorsno = dto.Monitorsno,
                Monitorhaupt = dto.Monitorhaupt,
                Monitorip = dto.Monitorip,
                Monitorlastrefresh = dto.Monitorlastrefresh,
                Monitorsorting = dto.Monitorsorting,
                Monitorgruppe = dto.Monitorgruppe,
                Monitorworkflow = dto.Monitorworkflow,
                Monitorshowupto = dto.Monitorshowupto,
                Monitorprintat = dto.Monitorprintat,
                Monitorshowname = dto.Monitorshowname,
                Monitorshowsidebar = dto.Monitorshowsidebar,
                Monitorshowtender = dto.Monitorshowtender,
            };
        }

        public MonitorMonitor MapToEntity(MonitorMonitorDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the same expression instance on every call.
        /// </summary>
        public Expression<Func<MonitorMonitor, MonitorMonitorDTO>> SelectorDTO
        {
            get { return expression; }
        }

        /// <summary>
        /// Passes includes to the DTO constructor before copying the fields. A null includes list
        /// throws there, because the constructor enumerates it.
        /// </summary>
        public static MonitorMonitorDTO StatMapToDTO(MonitorMonitor entity, List<string> includes)
        {
            return new MonitorMonitorDTO(includes)
            {
                Monitorid = entity.Monitorid,
                Monitorname = entity.Monitorname,
                Monitorsno = entity.Monitorsno,
                Monitorhaupt = entity.Monitorhaupt,
                Monitorip = entity.Monitorip,
                Monitorlastrefresh = entity.Monitorlastrefresh,
                Monitorsorting = entity.Monitorsorting,
                Monitorgruppe = entity.Monitorgruppe,
                Monitorworkflow = entity.Monitorworkflow,
                Monitorshowupto = entity.Monitorshowupto,
                Monitorprintat = entity.Monitorprintat,
                Monitorshowname = entity.Monitorshowname,
                Monitorshowsidebar = entity.Monitorshowsidebar,
                Monitorshowtender = entity.Monitorshowtender,
            };
        }

        public MonitorMonitorDTO MapToDTO(MonitorMonitor entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
