/*
 * Converts waiter role data in three ways: a scalar-only copy from DTO to entity, a recursive copy
 * from entity to DTO that follows requested relations, and an expression tree that projects
 * entities to DTOs. StatMapToDTO sets the relation flags through the DTO's include constructor and
 * copies the scalars. Then, for each flagged relation, it strips that relation's prefix from the
 * include paths and passes the remainder to the related mapper. The instance methods only forward
 * to the static ones, and the constructor builds the projection once per mapper instance.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class WaiterRoleMapper : IMap<WaiterRoleDTO, Waiterrole>
    {
        /// <summary>
        /// Built in the constructor and returned unchanged by SelectorDTO on every read.
        /// </summary>
        private Expression<Func<Waiterrole, WaiterRoleDTO>> expression;

        /// <summary>
        /// Copies only the nine scalar columns. Organization and Waiters on the DTO are never read
        /// here, so a DTO without relation flags maps without throwing.
        /// </summary>
        public static Waiterrole StatMapToEntity (WaiterRoleDTO dto)
        {
            return new Waiterrole {Id = dto.Id, Version = dto.Version, OrganizationId = dto.OrganizationId, IsActive = dto.IsActive, Number = dto.Number, Name = dto.Name, Description = dto.Description, Image = dto.Image, Parameters = dto.Parameters};
        }

        public Waiterrole MapToEntity (WaiterRoleDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Waiterrole, WaiterRoleDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        public static WaiterRoleDTO StatMapToDTO(Waiterrole entity, List<string> includes)
        {
            WaiterRoleDTO toReturn = new WaiterRoleDTO(includes);

            toReturn.Id = entity.Id;
            toReturn.Version = entity.Version;
            toReturn.OrganizationId = entity.OrganizationId;
            toReturn.IsActive = entity.IsActive;
            toReturn.Number = entity.Number;
            toReturn.Name = entity.Name;
            toReturn.Description = entity.Description;
            toReturn.Image = entity.Image;
            toReturn.Parameters = entity.Parameters;

            // Organization is mapped only when it was requested and the entity has one. Otherwise
            // it stays null, and because HasOr is still set, reading it returns null instead of
            // throwing.
            if(toReturn.HasOr && entity.Organization != null)
            {
                List<string> nestedIncludes = new List<string>();

                // Example: includes ["Organization", "Organization.Foo", "Waiters"] give
                // nestedIncludes ["Foo"]. The bare "Organization" has no dot, so it is not passed
                // down. "Organization.Foo" without a bare "Organization" does nothing, because
                // HasOr stays false.
                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Organization.")) {
                        string curAfter = cur.Substring("Organization".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                toReturn.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, nestedIncludes);
            }

            if(toReturn.HasWa)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Waiters.")) {
                        // Length + 1 skips the prefix and its dot, so "Waiters.Foo.Bar" becomes
                        // "Foo.Bar" for the next level down.
                        string curAfter = cur.Substring("Waiters".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<WaiterDTO> toAdd = new List<WaiterDTO>();

                   // entity.Waiters is iterated with no null check, so it must be loaded whenever
                   // "Waiters" is requested. An empty collection yields an empty list rather than
                   // null, and every child gets the same nestedIncludes.
                   foreach(Waiter cur in entity.Waiters)
                   {
                       toAdd.Add(WaiterMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Waiters = toAdd;
                }
            }

            return toReturn;
        }

        public WaiterRoleDTO MapToDTO(Waiterrole entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public WaiterRoleMapper()
        {
            var e = Expression.Parameter(typeof(Waiterrole), "e");
            // Builds e => new WaiterRoleDTO { Id = e.Id, ..., Parameters = e.Parameters }, binding
            // each DTO setter to the entity getter of the same name, looked up by exact name and
            // type. It uses the parameterless constructor, so projected DTOs have both relation
            // flags off and throw if a relation is read. If a property is renamed or retyped on
            // either side, GetMethod returns null and this constructor throws.
            this.expression = Expression.Lambda<Func<Waiterrole, WaiterRoleDTO>>(Expression.MemberInit(Expression.New(typeof(WaiterRoleDTO)), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_Id", new Type[] {typeof(Int32)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_Id", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_Version", new Type[] {typeof(Nullable<Int32>)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_Version", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_OrganizationId", new Type[] {typeof(Int32)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_OrganizationId", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_IsActive", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_IsActive", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_Number", new Type[] {typeof(Int32)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_Number", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_Name", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_Name", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_Description", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_Description", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_Image", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_Image", new Type [] {}))), Expression.Bind(typeof(WaiterRoleDTO).GetMethod("set_Parameters", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterrole).GetMethod("get_Parameters", new Type [] {}))))
            , e);
        }
    }
}
