/*
 * Converts between the Closebusinesslog entity and CloseBusinesslogDTO in three ways.
 * StatMapToEntity copies only the fourteen scalar columns. StatMapToDTO copies them too, then maps
 * each linked record that the include list flagged and the entity has loaded; it uses that
 * record's own mapper and passes on the rest of the matching dotted includes. The constructor
 * builds a member-init expression that SelectorDTO hands out for query projections; it binds the
 * same scalar columns and no linked records. The instance methods only forward to the static ones.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class CloseBusinesslogMapper : IMap<CloseBusinesslogDTO, Closebusinesslog>
    {
        /// <summary>
        /// Linked records are not copied; only the foreign-key ids reach the entity, so any linked
        /// objects on the DTO are dropped here. A null dto throws on the first read.
        /// </summary>
        public static Closebusinesslog StatMapToEntity(CloseBusinesslogDTO dto) 
        {
            Closebusinesslog entity = new Closebusinesslog();
                entity.Id = dto.Id;
                entity.Version = dto.Version;
                entity.OrganizationId = dto.OrganizationId;
                entity.WaiterId = dto.WaiterId;
                entity.WaiterpersonId = dto.WaiterpersonId;
                entity.MasterwaiterId = dto.MasterwaiterId;
                entity.MasterwaiterpersonId = dto.MasterwaiterpersonId;
                entity.Executiondate = dto.Executiondate;
                entity.OriginalDate = dto.OriginalDate;
                entity.NewDate = dto.NewDate;
                entity.NewZcount = dto.NewZcount;
                entity.Closetables = dto.Closetables;
                entity.Signature = dto.Signature;
                entity.Insikadata = dto.Insikadata;
            return entity;
        }
        /// <summary>
        /// Instance form required by IMap; it adds nothing to the static call.
        /// </summary>
        public Closebusinesslog MapToEntity(CloseBusinesslogDTO dto) 
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Built once per mapper instance, in the constructor, and never reassigned, so SelectorDTO
        /// returns the same tree on each call.
        /// </summary>
        private Expression<Func<Closebusinesslog, CloseBusinesslogDTO>> expression;

        public Expression<Func<Closebusinesslog, CloseBusinesslogDTO>> SelectorDTO 
        { 
            get {return expression;}
        }

        /// <summary>
        /// The include list reaches the DTO constructor first, so the flags exist before the scalar
        /// copy and the linked-record checks below read them.
        /// </summary>
        public static CloseBusinesslogDTO StatMapToDTO(Closebusinesslog entity, List<string> includes) 
        {
            CloseBusinesslogDTO dto = new CloseBusinesslogDTO(includes);
                dto.Id = entity.Id;
                dto.Version = entity.Version;
                dto.OrganizationId = entity.OrganizationId;
                dto.WaiterId = entity.WaiterId;
                dto.WaiterpersonId = entity.WaiterpersonId;
                dto.MasterwaiterId = entity.MasterwaiterId;
                dto.MasterwaiterpersonId = entity.MasterwaiterpersonId;
                dto.Executiondate = entity.Executiondate;
                dto.OriginalDate = entity.OriginalDate;
                dto.NewDate = entity.NewDate;
                dto.NewZcount = entity.NewZcount;
                dto.Closetables = entity.Closetables;
                dto.Signature = entity.Signature;
                dto.Insikadata = entity.Insikadata;
            // A linked record is mapped only when its flag is set and the entity navigation is
            // non-null. If the flag is set but the navigation is null, the DTO field stays null
            // and its getter returns null instead of throwing.
            if (dto.HasOr && entity.Organization != null)
            {
                List<string> subs = new List<string>();
                // Each dotted include under this name is passed on with its prefix and dot cut
                // off. Includes ["Organization", "Organization.Address",
                // "Organization.Address.City"] give subs ["Address", "Address.City"], so the
                // nested mapper sets its own flags one level down.
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Length + 1 skips the dot. StartsWith above guarantees the string is at
                        // least that long, so Substring can't overrun; an include of just
                        // "Organization." yields an empty sub-name.
                        string sub = include.Substring("Organization".Length + 1);
                        subs.Add(sub);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subs);
            }
            // entity.Waiter fills dto.Masterwaiter. This matches the DTO constructor, where the
            // "Waiter" include sets HasMa.
            if (dto.HasMa && entity.Waiter != null)
            {
                List<string> subs = new List<string>();
                foreach (var include in includes)
                {
                    // The dot in the prefix keeps an include such as "WaiterNavigation.X" from
                    // matching here.
                    if (include.StartsWith("Waiter."))
                    {
                        string sub = include.Substring("Waiter".Length + 1);
                        subs.Add(sub);
                    }
                }
                dto.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, subs);
            }
            // entity.Naturalperson fills dto.Masterwaiterperson under HasMas.
            if (dto.HasMas && entity.Naturalperson != null)
            {
                List<string> subs = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Naturalperson."))
                    {
                        string sub = include.Substring("Naturalperson".Length + 1);
                        subs.Add(sub);
                    }
                }
                dto.Masterwaiterperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, subs);
            }
            // entity.WaiterNavigation fills dto.Waiter. It goes through the same WaiterMapper as
            // the master waiter but with its own sub-includes.
            if (dto.HasWa && entity.WaiterNavigation != null)
            {
                List<string> subs = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("WaiterNavigation."))
                    {
                        string sub = include.Substring("WaiterNavigation".Length + 1);
                        subs.Add(sub);
                    }
                }
                dto.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, subs);
            }
            // entity.NaturalpersonNavigation fills dto.Waiterperson under HasWai.
            if (dto.HasWai && entity.NaturalpersonNavigation != null)
            {
                List<string> subs = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("NaturalpersonNavigation."))
                    {
                        string sub = include.Substring("NaturalpersonNavigation".Length + 1);
                        subs.Add(sub);
                    }
                }
                dto.Waiterperson = NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, subs);
            }
            return dto;
        }
        public CloseBusinesslogDTO MapToDTO(Closebusinesslog entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public CloseBusinesslogMapper()
        {
            // Every property access in the lambda uses this one parameter instance, and the same
            // instance is passed as the lambda's parameter; the tree is only valid when they
            // match.
            ParameterExpression e = Expression.Parameter(typeof(Closebusinesslog), "e");

            // Expression.New uses the parameterless DTO constructor. The bound Version and
            // Closetables replace its defaults, and every Has flag stays false, so reading any
            // linked record from a projected DTO throws. Each Bind pairs a DTO setter with the
            // same-named entity getter, both looked up by accessor name as a string. Renaming a
            // property on either side therefore fails when a mapper is constructed, not at compile
            // time.
            expression = Expression.Lambda<Func<Closebusinesslog, CloseBusinesslogDTO>>(Expression.MemberInit(Expression.New(typeof(CloseBusinesslogDTO)), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_Id"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_Version"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_OrganizationId"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_WaiterId"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_WaiterId"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_WaiterpersonId"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_WaiterpersonId"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_MasterwaiterId"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_MasterwaiterId"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_MasterwaiterpersonId"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_MasterwaiterpersonId"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_Executiondate"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_Executiondate"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_OriginalDate"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_OriginalDate"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_NewDate"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_NewDate"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_NewZcount"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_NewZcount"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_Closetables"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_Closetables"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_Signature"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_Signature"))), Expression.Bind(typeof(CloseBusinesslogDTO).GetMethod("set_Insikadata"), Expression.Property(e, typeof(Closebusinesslog).GetMethod("get_Insikadata")))), e);
        }
    }
}
