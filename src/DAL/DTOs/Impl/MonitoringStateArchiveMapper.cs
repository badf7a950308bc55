/*
 * Converts between the archived monitoring-state entity and its DTO. The projection expression and
 * StatMapToEntity copy only the eight scalar fields. StatMapToDTO also follows the organization
 * and table-data navigations when the includes ask for them. For each navigation it follows, it
 * strips the prefix from matching dotted includes and hands the rest to that navigation's own
 * mapper, so includes can nest several levels deep.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class MonitoringStateArchiveMapper : IMap<MonitoringStateArchiveDTO, Monitoringstatearchive>
    {
        /// <summary>
        /// Builds DTOs through the parameterless constructor, so objects from this projection never
        /// report loaded navigations.
        /// </summary>
        private Expression<Func<global::quaridex.SyrotecModels.Models.Monitoringstatearchive, MonitoringStateArchiveDTO>> expression =
e => new MonitoringStateArchiveDTO()
{
        Id = e.Id,
        OrganizationId = e.OrganizationId,
        Version = e.Version,
        SourceId = e.SourceId,
        Statedatetime = e.Statedatetime,
        State = e.State,
        TabledataId = e.TabledataId,
        TableheaderarchiveId = e.TableheaderarchiveId,
    }
;

        public static Monitoringstatearchive StatMapToEntity(MonitoringStateArchiveDTO dto)
        {
            return new Monitoringstatearchive
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                Version = dto.Version,
                SourceId = dto.SourceId,
                Statedatetime = dto.Statedatetime,
                State = dto.State,
                TabledataId = dto.TabledataId,
                TableheaderarchiveId = dto.TableheaderarchiveId,
            };
        }

        public Monitoringstatearchive MapToEntity(MonitoringStateArchiveDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Monitoringstatearchive, MonitoringStateArchiveDTO>> SelectorDTO
        {
            get { return expression; }
        }

        public static MonitoringStateArchiveDTO StatMapToDTO(Monitoringstatearchive entity, List<string> includes)
        {
            // The constructor sets HasOr and HasTa from the top-level include names before any
            // field is copied, and the checks below rely on those flags.
            MonitoringStateArchiveDTO dto = new MonitoringStateArchiveDTO(includes);
            dto.Id = entity.Id;
            dto.OrganizationId = entity.OrganizationId;
            dto.Version = entity.Version;
            dto.SourceId = entity.SourceId;
            dto.Statedatetime = entity.Statedatetime;
            dto.State = entity.State;
            dto.TabledataId = entity.TabledataId;
            dto.TableheaderarchiveId = entity.TableheaderarchiveId;
            // Needs both the flag and a non-null entity navigation. If the flag is set but the
            // entity has no organization, the DTO keeps null and its getter returns null.
            if (dto.HasOr && entity.Organization != null)
            {
 List<string> subIncludes = new List<string>();
 foreach (string include in includes)
 {
  if (include.StartsWith("Organization."))
  {
      // Skips the 12 characters of Organization plus the dot, so Organization.X.Y yields X.Y.
      string subInclude = include.Substring("Organization".Length+1);
      subIncludes.Add(subInclude);
  }
 }
dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subIncludes);
            }
            // The include key Tabledataarchive matches the entity's navigation name, while the
            // result goes to the DTO's Tabledata property.
            if (dto.HasTa && entity.Tabledataarchive != null)
            {
 List<string> subIncludes = new List<string>();
 foreach (string include in includes)
 {
  if (include.StartsWith("Tabledataarchive."))
  {
      // Skips 17 characters, the sixteen of Tabledataarchive and the dot, so Tabledataarchive.X
      // yields X.
      string subInclude = include.Substring("Tabledataarchive".Length+1);
      subIncludes.Add(subInclude);
  }
 }
dto.Tabledata = TableDataArchiveMapper.StatMapToDTO(entity.Tabledataarchive, subIncludes);
            }
            return dto;
        }

        public MonitoringStateArchiveDTO MapToDTO(Monitoringstatearchive entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
