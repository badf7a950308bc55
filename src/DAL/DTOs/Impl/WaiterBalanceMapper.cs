/*
 * Converts between the Waiterbalance entity and WaiterBalanceDTO in three ways: a copy into a new
 * entity, a copy into a new DTO that also maps the Organization and Waiter references when asked,
 * and an expression tree for projecting entities into DTOs. The IMap instance methods only forward
 * to the static ones, so both routes give the same result. Nested references go to
 * OrganizationMapper and WaiterMapper, each given the include paths below its own prefix.
 */
using System.Linq.Expressions;




using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;


namespace quaridex.DAL.dtos.impl
{
    public class WaiterBalanceMapper : IMap<WaiterBalanceDTO, Waiterbalance>
    {
        private Expression<Func<Waiterbalance, WaiterBalanceDTO>> expression;
        
        /// <summary>
        /// Copies only the nine scalar columns and leaves the Organization and Waiter navigations
        /// of the new entity unset, so the entity carries just the foreign key ids.
        /// </summary>
        public static Waiterbalance StatMapToEntity(WaiterBalanceDTO dto)
        {
            return new Waiterbalance()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                Bookdatetime = dto.Bookdatetime,
                Zcount = dto.Zcount,
                Businessdate = dto.Businessdate,
                WaiterId = dto.WaiterId,
                StartBalance = dto.StartBalance,
                EndBalance = dto.EndBalance
            };
        }
        
        public Waiterbalance MapToEntity(WaiterBalanceDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        public Expression<Func<Waiterbalance, WaiterBalanceDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }
        
        /// <summary>
        /// Scalars are always copied, but a reference is filled only when the DTO's flag is set and
        /// the entity has that reference loaded. Otherwise the reference field stays unset.
        /// includes must not be null once either branch runs.
        /// </summary>
        public static WaiterBalanceDTO StatMapToDTO(Waiterbalance entity, List<string> includes)
        {
            var dto=new WaiterBalanceDTO(includes);
            dto.Id=entity.Id;
            dto.Version=entity.Version;
            dto.OrganizationId=entity.OrganizationId;
            dto.Bookdatetime=entity.Bookdatetime;
            dto.Zcount=entity.Zcount;
            dto.Businessdate=entity.Businessdate;
            dto.WaiterId=entity.WaiterId;
            dto.StartBalance=entity.StartBalance;
            dto.EndBalance=entity.EndBalance;
            if (dto.HasOr&&entity.Organization != null) 
            {
                // Strips the prefix so the nested mapper sees paths relative to itself: for
                // 'Organization.Address.City' the dot is at 12, firstdot is 13 and subname is
                // 'Address.City'. The bare entry 'Organization' has no dot and is not forwarded.
                var newIncludes = new List<string>();
                foreach (var line in includes)
                  if (line.StartsWith("Organization."))
                  {
                     var firstdot = line.IndexOf(".", 0) + 1;
                     var subname = line.Substring(firstdot, line.Length - firstdot);
                     newIncludes.Add(subname);
                 }
                 dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newIncludes);
                
            }
            if (dto.HasWa&&entity.Waiter != null) 
            {
                var newIncludes = new List<string>();
                foreach (var line in includes)
                  if (line.StartsWith("Waiter."))
                  {
                     var firstdot = line.IndexOf(".", 0) + 1;
                     var subname = line.Substring(firstdot, line.Length - firstdot);
                     newIncludes.Add(subname);
                 }
                 dto.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, newIncludes);
                
            }
            return dto;
        }
        
        public WaiterBalanceDTO MapToDTO(Waiterbalance entity, List<string> includes)
        {
            return StatMapToDTO(entity,includes);
        }
        
        /// <summary>
        /// Builds e =&gt; new WaiterBalanceDTO { Id = e.Id, …, EndBalance = e.EndBalance } from
        /// accessors looked up by name. It uses the parameterless DTO constructor, so no include
        /// list or references reach DTOs made this way. If a property is renamed, GetMethod returns
        /// null and building the tree fails here, at construction.
        /// </summary>
        public WaiterBalanceMapper()
        {
            var e = Expression.Parameter(typeof(Waiterbalance), "e");
            
            expression=Expression.Lambda<Func<Waiterbalance, WaiterBalanceDTO>>(Expression.MemberInit(Expression.New(typeof(WaiterBalanceDTO)), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_Id"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_Id"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_Version"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_Version"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_OrganizationId"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_OrganizationId"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_Bookdatetime"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_Bookdatetime"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_Zcount"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_Zcount"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_Businessdate"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_Businessdate"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_WaiterId"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_WaiterId"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_StartBalance"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_StartBalance"))), 
                Expression.Bind(typeof(WaiterBalanceDTO).GetMethod("set_EndBalance"),
                    Expression.Property(e, typeof(Waiterbalance).GetMethod("get_EndBalance")))), e);
        }
    }
}
