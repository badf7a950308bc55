/*
 * Converts between the Macro entity and MacroDTO in three ways: a static field-by-field copy into
 * a new entity, a static copy into a new DTO that can also fill relations, and a LINQ projection
 * expression built by reflection in the constructor. The instance methods MapToEntity and MapToDTO
 * only forward to the static ones, so callers using the IMap interface and callers using the class
 * directly get identical results. The include list given to MapToDTO decides which relations are
 * copied. Nested include paths are trimmed and passed down to the Organization and TimeRule
 * mappers.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class MacroMapper : IMap<MacroDTO, SyrotecModels.Models.Macro>
    {
        /// <summary>
        /// Projection built once in the constructor and returned unchanged by SelectorDTO; nothing
        /// reassigns it afterwards.
        /// </summary>
        private Expression<Func<SyrotecModels.Models.Macro, MacroDTO>> expression;

        /// <summary>
        /// Copies the nine scalar columns only. Organization and Timerules on the DTO are never
        /// read, so no relations are written back to the entity. A null dto throws on the first
        /// property read.
        /// </summary>
        public static SyrotecModels.Models.Macro StatMapToEntity(MacroDTO dto)
        {
            var entity = new SyrotecModels.Models.Macro();
            entity.Id = dto.Id;
            entity.Version = dto.Version;
            entity.OrganizationId = dto.OrganizationId;
            entity.IsActive = dto.IsActive;
            entity.Number = dto.Number;
            entity.Name = dto.Name;
            entity.Description = dto.Description;
            entity.Image = dto.Image;
            entity.Macro1 = dto.Macro1;
            return entity;
        }

        public SyrotecModels.Models.Macro MapToEntity(MacroDTO dto)
        {
            return MacroMapper.StatMapToEntity(dto);
        }

        public Expression<Func<SyrotecModels.Models.Macro, MacroDTO>> SelectorDTO
        {
            get
            {
                return this.expression;
            }
        }

        public MacroMapper()
        {
            // Builds e => new MacroDTO { Id = e.Id, ..., Macro1 = e.Macro1 } as an expression
            // tree, so a query provider can turn it into a column projection instead of loading
            // whole entities. The DTO is created with its parameterless constructor, so on
            // projected DTOs reading a navigation property depends on that constructor's flag
            // defaults. Each setter is looked up by name and exact parameter type. If a property
            // is renamed or retyped, GetMethod returns null and Expression.Bind fails while the
            // mapper is being constructed.
            ParameterExpression p = Expression.Parameter(typeof(SyrotecModels.Models.Macro), "e");
            expression = Expression.Lambda<Func<SyrotecModels.Models.Macro, MacroDTO>>(Expression.MemberInit(Expression.New(typeof(DAL.dtos.impl.MacroDTO)), Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_Id", new Type[] {typeof(Int32)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_Id"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_Version", new Type[] {typeof(Nullable<Int32>)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_Version"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_OrganizationId", new Type[] {typeof(Int32)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_OrganizationId"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_IsActive", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_IsActive"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_Number", new Type[] {typeof(Int32)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_Number"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_Name", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_Name"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_Description", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_Description"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_Image", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_Image"))),
            Expression.Bind(typeof(DAL.dtos.impl.MacroDTO).GetMethod("set_Macro1", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecModels.Models.Macro).GetMethod("get_Macro1")))), new ParameterExpression[] {p});
        }

        public static MacroDTO StatMapToDTO(SyrotecModels.Models.Macro entity, List<string> includes)
        {
            // The includes are handed to the DTO constructor, which sets the relation flags
            // checked below; copying the scalars does not depend on them.
            var dto = new MacroDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.Macro1 = entity.Macro1;
            // Organization is copied only when it was both requested and actually loaded. If it
            // was requested but not loaded, the DTO keeps a null Organization, which then reads as
            // null instead of throwing.
            if (dto.HasOr && entity.Organization != null)
            {
                var bOrg = new List<string>();
                foreach (string include in includes)
                {
                  // Only paths below Organization are passed down, with the prefix removed. For
                  // example, "Organization.Address.City" becomes "Address.City" after cutting 13
                  // characters (12 for "Organization" plus the dot). The bare entry "Organization"
                  // does not match because it lacks the trailing dot.
                  if (include.StartsWith("Organization."))
                  {
                    string sub = include.Substring("Organization".Length + 1);
                    bOrg.Add(sub);
                  }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, bOrg);
            }


            if (dto.HasTi)
            {
                var cTi = new List<string>();
                foreach (string include in includes)
                {
                  if (include.StartsWith("Timerules."))
                  {
                    string sub = include.Substring("Timerules".Length + 1);
                    cTi.Add(sub);
                  }
                }
                var subDto = new List<TimeRuleDTO>();
                // Unlike Organization, there is no null check here, so entity.Timerules must be
                // loaded whenever HasTi is set. An empty collection yields an empty list, not
                // null.
                foreach (var rel in entity.Timerules)
                {
                    subDto.Add(TimeRuleMapper.StatMapToDTO(rel, cTi));
                }
                dto.Timerules = subDto;
            }

            return dto;
        }

        public MacroDTO MapToDTO(SyrotecModels.Models.Macro entity, List<string> includes)
        {
            return MacroMapper.StatMapToDTO(entity, includes);
        }

    }

}
