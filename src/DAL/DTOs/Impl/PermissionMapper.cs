/*
 * Converts permission rows between the entity and the transfer object in three ways: a static
 * scalar copy to the entity, a static copy to the DTO that also maps Organization when it is
 * included, and a prebuilt expression tree that projects the nine scalars. The instance methods
 * forward to the static ones. Nested includes such as "Organization.X" lose their prefix and are
 * passed to OrganizationMapper.StatMapToDTO.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class PermissionMapper : IMap<PermissionDTO, Permission>
    {
        /// <summary>
        /// Created once by the constructor and returned as-is by SelectorDTO.
        /// </summary>
        private Expression<Func<Permission, PermissionDTO>> expression;

        /// <summary>
        /// Copies the nine scalar columns only. The DTO's Organization getter is not read, so this
        /// works even when HasOr is false.
        /// </summary>
        public static Permission StatMapToEntity(PermissionDTO dto)
        {
            return new Permission()
            {
                Id =  dto.Id,
                Version =  dto.Version,
                OrganizationId =  dto.OrganizationId,
                IsActive =  dto.IsActive,
                Number =  dto.Number,
                Name =  dto.Name,
                Description =  dto.Description,
                Image =  dto.Image,
                GroupId =  dto.GroupId,
            };
        }
        public Permission MapToEntity(PermissionDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// Projected DTOs are made by the parameterless constructor, so HasOr is false and reading
        /// Organization on them throws SyrotecClassNotEagerLoadedException.
        /// </summary>
        public Expression<Func<Permission, PermissionDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// Every scalar assigned below overwrites what the list constructor left, so the defaults
        /// that constructor skips do not show in the result. Example: includes ["Organization",
        /// "Organization.Guests"] sets HasOr and maps the organization with inner includes
        /// ["Guests"].
        /// </summary>
        public static PermissionDTO StatMapToDTO(Permission entity, List<String> includes)
        {
            PermissionDTO dto = new PermissionDTO(includes);

            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.GroupId = entity.GroupId;

            // When HasOr is true but the entity has no organization, the DTO's Organization reads
            // as null rather than throwing.
            if (dto.HasOr && entity.Organization != null) {
                List<String> innerIncludes = new List<String>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // "Organization".Length + 1 is 13, which skips the name and its dot.
                        String truncatedInclude = include.Substring("Organization".Length+1);
                        innerIncludes.Add(truncatedInclude);
                    }
                }
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, innerIncludes);
            }
            return dto;
        }
        
        public PermissionDTO MapToDTO(Permission entity, List<String> includes)
        {
            return StatMapToDTO(entity, includes);
        }

		

        /// <summary>
        /// Builds e =&gt; new PermissionDTO { Id = e.Id, ..., GroupId = e.GroupId } by looking up
        /// each get_ and set_ accessor through reflection. A renamed or retyped property makes a
        /// lookup return null and this constructor throw.
        /// </summary>
        public PermissionMapper()
        {
            var parameterExp = Expression.Parameter(typeof(Permission), "e");
            
            expression = Expression.Lambda<Func<Permission, PermissionDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(PermissionDTO)),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_Id", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_Id", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_Version", new[] { typeof(int ?) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_Version", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_OrganizationId", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_OrganizationId", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_IsActive", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_IsActive", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_Number", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_Number", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_Name", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_Name", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_Description", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_Description", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_Image", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_Image", new Type[] {} ) )),
                        Expression.Bind(typeof(PermissionDTO).GetMethod("set_GroupId", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Permission).GetMethod("get_GroupId", new Type[] {} ) ))),
                parameterExp);
        }
    }
}
