/*
 * Converts between the monitoring-state entity and MonitoringStateDTO. The projection expression
 * and StatMapToEntity copy only the seven scalar fields. StatMapToDTO also maps the organization
 * and the table data when they were requested and loaded, and passes each one its trimmed nested
 * includes. MapToEntity, SelectorDTO and MapToDTO only forward to these.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class MonitoringStateMapper : IMap<MonitoringStateDTO, Monitoringstate>
    {
        /// <summary>
        /// The DTOs built here have both flags false, so their navigation getters throw.
        /// </summary>
        private Expression<Func<global::quaridex.SyrotecModels.Models.Monitoringstate, MonitoringStateDTO>> expression =
e => new MonitoringStateDTO()
{
        Id = e.Id,
        OrganizationId = e.OrganizationId,
        Version = e.Version,
        SourceId = e.SourceId,
        Statedatetime = e.Statedatetime,
        State = e.State,
        TabledataId = e.TabledataId,
    }
;

        /// <summary>
        /// Navigations on the new entity are left unset, and only the foreign-key ids are carried
        /// over.
        /// </summary>
        public static Monitoringstate StatMapToEntity(MonitoringStateDTO dto)
        {
            return new Monitoringstate
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                Version = dto.Version,
                SourceId = dto.SourceId,
                Statedatetime = dto.Statedatetime,
                State = dto.State,
                TabledataId = dto.TabledataId,
            };
        }

        public Monitoringstate MapToEntity(MonitoringStateDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Monitoringstate, MonitoringStateDTO>> SelectorDTO
        {
            get { return expression; }
        }

        public static MonitoringStateDTO StatMapToDTO(Monitoringstate entity, List<string> includes)
        {
            MonitoringStateDTO dto = new MonitoringStateDTO(includes);
            dto.Id = entity.Id;
            dto.OrganizationId = entity.OrganizationId;
            dto.Version = entity.Version;
            dto.SourceId = entity.SourceId;
            dto.Statedatetime = entity.Statedatetime;
            dto.State = entity.State;
            dto.TabledataId = entity.TabledataId;
            // Sub-includes are gathered only after the flag check, so Organization.X without
            // Organization is dropped.
            if (dto.HasOr && entity.Organization != null)
            {
 List<string> subIncludes = new List<string>();
 foreach (string include in includes)
 {
  if (include.StartsWith("Organization."))
  {
      // For example, Organization.X.Y becomes X.Y for the organization mapper.
      string subInclude = include.Substring("Organization".Length+1);
      subIncludes.Add(subInclude);
  }
 }
dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subIncludes);
            }
            // Also skipped when the entity's Tabledata is null, which leaves the DTO's field null.
            if (dto.HasTa && entity.Tabledata != null)
            {
 List<string> subIncludes = new List<string>();
 foreach (string include in includes)
 {
  if (include.StartsWith("Tabledata."))
  {
      // Skips 10 characters, the nine of Tabledata and the dot.
      string subInclude = include.Substring("Tabledata".Length+1);
      subIncludes.Add(subInclude);
  }
 }
dto.Tabledata = TableDataMapper.StatMapToDTO(entity.Tabledata, subIncludes);
            }
            return dto;
        }

        public MonitoringStateDTO MapToDTO(Monitoringstate entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
