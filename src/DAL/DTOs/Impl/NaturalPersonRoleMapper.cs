/*
 * Converts between the Naturalpersonrole entity and NaturalPersonRoleDTO in three ways. It copies
 * scalars to an entity, copies scalars to a DTO while adding the Organization navigation when
 * "Organization" is among the includes, and offers a prebuilt expression tree for projecting
 * entities inside a query. Instance methods forward to the static ones. Dotted include paths under
 * Organization are passed to OrganizationMapper with the first segment removed, so each level sees
 * only paths relative to itself.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class NaturalPersonRoleMapper : IMap<NaturalPersonRoleDTO, Naturalpersonrole>
    {
        /// <summary>
        /// Set once by the constructor; SelectorDTO returns this same instance on every call.
        /// </summary>
        private Expression<Func<Naturalpersonrole, NaturalPersonRoleDTO>> expression;

        /// <summary>
        /// Copies the eight scalar columns. The DTO's Organization is not copied into the entity.
        /// </summary>
        public static Naturalpersonrole StatMapToEntity(NaturalPersonRoleDTO dto)
        {
            return new Naturalpersonrole
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image
            };
        }

        public Naturalpersonrole MapToEntity(NaturalPersonRoleDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Naturalpersonrole, NaturalPersonRoleDTO>> SelectorDTO => expression;

        /// <summary>
        /// The DTO constructor enumerates includes to set HasOr, so includes must not be null even
        /// when no navigation is wanted; an empty list works. The initializer then sets Version and
        /// IsActive, which that constructor leaves null.
        /// </summary>
        public static NaturalPersonRoleDTO StatMapToDTO(Naturalpersonrole entity, List<string> includes)
        {
            var dto = new NaturalPersonRoleDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image
            };
            // Both checks matter. With HasOr set but nothing loaded, dto.Organization stays null
            // and its getter returns null. A loaded Organization that was not requested is not
            // mapped, and the DTO getter throws.
            if (dto.HasOr && entity.Organization != null)
            {
            	List<string> organizationIncludes = new List<string>();
	            foreach (string include in includes)
	            {
	                if (include.StartsWith("Organization."))
	                {
	                    // Example: includes ["Organization", "Organization.Sites", "Name"] gives
	                    // organizationIncludes ["Sites"]. The bare "Organization" only sets HasOr,
	                    // and "Name" is dropped.
	                    string organizationInclude = include.Substring("Organization".Length + 1);
	                    organizationIncludes.Add(organizationInclude);
	                }
	            }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, organizationIncludes);
            }
            return dto;
        }

        public NaturalPersonRoleDTO MapToDTO(Naturalpersonrole entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new NaturalPersonRoleDTO { Id = e.Id, ..., Image = e.Image } from
        /// reflected accessors. A missing or retyped property makes GetMethod return null, and the
        /// ?? throw raises InvalidOperationException here, when the mapper is created, not inside a
        /// query.
        /// </summary>
        public NaturalPersonRoleMapper()
        {
            var e = Expression.Parameter(typeof(Naturalpersonrole), "e");
            // Expression.New calls the parameterless constructor, so projected DTOs get HasOr
            // false and reading Organization on them throws. The bindings run after that
            // constructor and overwrite its Version 0 and IsActive "Y" defaults.
            expression = Expression.Lambda<Func<Naturalpersonrole, NaturalPersonRoleDTO>>(
                Expression.MemberInit(Expression.New(typeof(NaturalPersonRoleDTO)),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_Id", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_Id",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_Version", new Type[] {typeof(int?)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_Version",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_OrganizationId", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_OrganizationId",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_IsActive", new Type[] {typeof(string)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_IsActive",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_Number", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_Number",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_Name", new Type[] {typeof(string)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_Name",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_Description", new Type[] {typeof(string)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_Description",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonRoleDTO).GetMethod("set_Image", new Type[] {typeof(string)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonrole).GetMethod("get_Image",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException()))), e);
        }
    }
}
