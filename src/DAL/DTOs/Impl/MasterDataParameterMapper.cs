/*
 * Maps between the Masterdataparameter entity and MasterDataParameterDTO in three ways: a static
 * copy into a new entity, a static copy into a new DTO that may also carry the Organization
 * relation, and an expression-tree projection built once per mapper instance. MapToEntity and
 * MapToDTO only forward to the static methods. Relation copying follows the include list. The DTO
 * constructor reads the top-level entries, and entries beginning with "Organization." are trimmed
 * and handed to the organizations mapper for the next level down.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class MasterDataParameterMapper : IMap<MasterDataParameterDTO, SyrotecMasterModels.Models.Masterdataparameter>
    {
        /// <summary>
        /// Built in the constructor and returned as is by SelectorDTO.
        /// </summary>
        private Expression<Func<SyrotecMasterModels.Models.Masterdataparameter, MasterDataParameterDTO>> expression;

        

        /// <summary>
        /// Copies the nine scalar fields only; the Organization relation is not mapped back onto
        /// the entity. A null dto throws on the first read.
        /// </summary>
        public static SyrotecMasterModels.Models.Masterdataparameter StatMapToEntity(MasterDataParameterDTO dto)
        {
            var entity = new SyrotecMasterModels.Models.Masterdataparameter();
            entity.Id = dto.Id;
            entity.Version = dto.Version;
            entity.OrganizationId = dto.OrganizationId;
            entity.IsActive = dto.IsActive;
            entity.Number = dto.Number;
            entity.Name = dto.Name;
            entity.Description = dto.Description;
            entity.Image = dto.Image;
            entity.Value = dto.Value;
            return entity;
        }

        public SyrotecMasterModels.Models.Masterdataparameter MapToEntity(MasterDataParameterDTO dto)
        {
            return MasterDataParameterMapper.StatMapToEntity(dto);
        }

        public Expression<Func<SyrotecMasterModels.Models.Masterdataparameter, MasterDataParameterDTO>> SelectorDTO
        {
            get
            {
                return this.expression;
            }
        }

        public MasterDataParameterMapper()
        {
            // Assembles e => new MasterDataParameterDTO { Id = e.Id, ..., Value = e.Value } as an
            // expression, so a query provider can select just these columns. Because the DTO comes
            // from the parameterless constructor, HasOr is false on projected DTOs, and reading
            // Organization on them throws. Each setter is found by name and exact parameter type.
            // A renamed or retyped property makes GetMethod return null and Expression.Bind fail
            // during construction.
            ParameterExpression p = Expression.Parameter(typeof(SyrotecMasterModels.Models.Masterdataparameter), "e");
            expression = Expression.Lambda<Func<SyrotecMasterModels.Models.Masterdataparameter, MasterDataParameterDTO>>(Expression.MemberInit(Expression.New(typeof(DAL.dtos.impl.MasterDataParameterDTO)), Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_Id", new Type[] {typeof(Int32)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_Id"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_Version", new Type[] {typeof(Nullable<Int32>)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_Version"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_OrganizationId", new Type[] {typeof(Int32)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_OrganizationId"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_IsActive", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_IsActive"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_Number", new Type[] {typeof(Int32)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_Number"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_Name", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_Name"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_Description", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_Description"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_Image", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_Image"))),
            Expression.Bind(typeof(DAL.dtos.impl.MasterDataParameterDTO).GetMethod("set_Value", new Type[] {typeof(String)}), Expression.Property(p, typeof(SyrotecMasterModels.Models.Masterdataparameter).GetMethod("get_Value")))), new ParameterExpression[] {p});
        }

        public static MasterDataParameterDTO StatMapToDTO(SyrotecMasterModels.Models.Masterdataparameter entity, List<string> includes)
        {
            // Scalars are always copied; Organization is added only when it was both requested and
            // loaded. Includes must not be null, since both the DTO constructor and the loop below
            // enumerate it.
            var dto = new MasterDataParameterDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.Value = entity.Value;
            if (dto.HasOr && entity.Organization != null)
            {
                var bOrg = new List<string>();
                foreach (string include in includes)
                {
                  // For example, "Organization.Sites" becomes "Sites" after cutting 13 characters
                  // ("Organization" plus the dot). The bare entry "Organization" is not passed on.
                  if (include.StartsWith("Organization."))
                  {
                    string sub = include.Substring("Organization".Length + 1);
                    bOrg.Add(sub);
                  }
                }
                // If Organization was requested but not loaded, this line is skipped and the DTO
                // keeps null, which then reads as null rather than throwing.
                dto.Organization = OrganizationsMapper.StatMapToDTO(entity.Organization, bOrg);
            }


            return dto;
        }

        public MasterDataParameterDTO MapToDTO(SyrotecMasterModels.Models.Masterdataparameter entity, List<string> includes)
        {
            return MasterDataParameterMapper.StatMapToDTO(entity, includes);
        }

    }

}
