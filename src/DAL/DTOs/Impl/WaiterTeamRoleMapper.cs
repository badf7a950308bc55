/*
 * Converts Waiterteamrole entities to WaiterTeamRoleDTO objects and back. The instance methods
 * delegate to static versions, so other mappers can call them without an instance, as StatMapToDTO
 * does here for Organization and memberships. StatMapToDTO copies the scalar fields and then,
 * where the DTO's flags ask for it, maps related objects recursively. Each child gets only the
 * include paths under its own prefix. SelectorDTO offers a flat expression-tree projection built
 * once for each mapper.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class WaiterTeamRoleMapper : IMap<WaiterTeamRoleDTO, Waiterteamrole>
    {
        /// <summary>
        /// Copies only the scalar columns and leaves the Organization and membership navigations
        /// unset.
        /// </summary>
        public static Waiterteamrole StatMapToEntity(WaiterTeamRoleDTO dto)
        {
            return new Waiterteamrole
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

        public Waiterteamrole MapToEntity(WaiterTeamRoleDTO dto)
        {
            return StatMapToEntity(dto);
        }

        //Expression
        public WaiterTeamRoleMapper()
        {
            // Builds e => new WaiterTeamRoleDTO { Id = e.Id, ..., Image = e.Image } by hand from
            // setters and getters looked up by accessor name. If a property is renamed, GetMethod
            // returns null and the constructor throws. The projection uses the parameterless DTO
            // constructor, so it carries no includes and no navigations.
            var e = Expression.Parameter(typeof(Waiterteamrole), "e");
            expression = Expression.Lambda<Func<Waiterteamrole, WaiterTeamRoleDTO>>(Expression.MemberInit(Expression.New(typeof(WaiterTeamRoleDTO)),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_Id"))),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_Version"))),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_OrganizationId"))),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_IsActive"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_IsActive"))),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_Number"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_Number"))),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_Name"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_Name"))),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_Description"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_Description"))),
                Expression.Bind(typeof(WaiterTeamRoleDTO).GetMethod("set_Image"), Expression.Property(e, typeof(Waiterteamrole).GetMethod("get_Image")))
                ), e);
        }

        /// <summary>
        /// Set once in the constructor, so SelectorDTO returns the same tree every time.
        /// </summary>
        private Expression<Func<Waiterteamrole, WaiterTeamRoleDTO>> expression;

        public Expression<Func<Waiterteamrole, WaiterTeamRoleDTO>> SelectorDTO => expression;

        /// <summary>
        /// The DTO is built with includes, and its HasOr and HasWa flags then decide which
        /// navigations are mapped.
        /// </summary>
        public static WaiterTeamRoleDTO StatMapToDTO(Waiterteamrole entity, List<string> includes)
        {
            var res = new WaiterTeamRoleDTO(includes)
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

            // Organization is mapped only when the DTO asks for it and the entity's Organization
            // is non-null.
            if (res.HasOr && entity.Organization != null)
            {
                var branchs = new List<string>();
                foreach (var i in includes)
                {
                    if (i.StartsWith("Organization."))
                    {
                        // Strips the prefix and its dot, so "Organization.Address.City" reaches
                        // the child mapper as "Address.City". Paths without the prefix are
                        // skipped.
                        var branch = i.Substring("Organization".Length + 1);
                        branchs.Add(branch);
                    }
                }
                res.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, branchs);
            }

            if (res.HasWa)
            {
                var branchs = new List<string>();
                foreach (var i in includes)
                {
                    if (i.StartsWith("Waiterteammemberships."))
                    {
                        var branch = i.Substring("Waiterteammemberships".Length + 1);
                        branchs.Add(branch);
                    }
                }
    
                // A new list replaces any the DTO held, and every membership on the entity is
                // mapped with the same branch paths.
                res.Waiterteammemberships = new List<WaiterTeamMemberShipDTO>();
                foreach (var i in entity.Waiterteammemberships)
                {
                    res.Waiterteammemberships.Add(WaiterTeamMemberShipMapper.StatMapToDTO(i, branchs));
                }
            }

            return res;
        }

        public WaiterTeamRoleDTO MapToDTO(Waiterteamrole entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
