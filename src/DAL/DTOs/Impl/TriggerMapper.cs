/*
 * Converts Trigger entities to TriggerDTO objects and back. StatMapToEntity copies only the five
 * scalar columns. StatMapToDTO copies the same columns and then follows a list of dotted include
 * paths: it maps the organization through OrganizationMapper and the time rules through
 * TimeRuleMapper, and passes each of them the paths that start with its own prefix, with that
 * prefix removed. The constructor also builds an expression tree that copies the same scalar
 * properties, and SelectorDTO exposes it. The instance methods only forward to the static ones, so
 * both give the same result.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
    public class TriggerMapper : IMap<TriggerDTO, Trigger>
    {
        /// <summary>
        /// Assigned once in the constructor; SelectorDTO returns this same tree to every caller.
        /// </summary>
        private Expression<Func<Trigger, TriggerDTO>> expression;
        /// <summary>
        /// Navigation properties are not copied, so the new entity holds only its key, its foreign
        /// key and its scalar columns.
        /// </summary>
        public static Trigger StatMapToEntity(TriggerDTO dto)
        {
            return new Trigger
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                TriggerType = dto.TriggerType,
                TriggerTime = dto.TriggerTime,
            };
        }
        public Trigger MapToEntity(TriggerDTO dto)
        {
            return StatMapToEntity(dto);
        }
        public Expression<Func<Trigger, TriggerDTO>> SelectorDTO { get { return this.expression; } }
        public static TriggerDTO StatMapToDTO(Trigger entity, List<string> includes)
        {
            TriggerDTO dto = new TriggerDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.TriggerType = entity.TriggerType;
            dto.TriggerTime = entity.TriggerTime;
            // When the entity's Organization is null, dto.Organization stays unset even if it was
            // requested.
            if (dto.HasOr)
            {
                if (entity.Organization != null)
                {
                    List<string> organizationIncludes = new List<string>();
                    foreach (string inc in includes)
                    {
                        if (inc.StartsWith("Organization."))
                        {
                            // Removes the prefix and its dot, so "Organization.Users.Roles"
                            // becomes "Users.Roles" and goes into the nested organization's
                            // include list.
                            string newInclude = inc.Substring(("Organization").Length + 1);
                            organizationIncludes.Add(newInclude);
                        }
                    }
                    dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, organizationIncludes);
                }
            }
            if (dto.HasTi)
            {
                List<string> timerulesIncludes = new List<string>();
                foreach (string inc in includes)
                {
                    if (inc.StartsWith("Timerules."))
                    {
                        string newInclude = inc.Substring(("Timerules").Length + 1);
                        timerulesIncludes.Add(newInclude);
                    }
                }
                List<TimeRuleDTO> lTimerules = new List<TimeRuleDTO>();
                // Every time rule is mapped with the same stripped include list, so a nested
                // include applies to all of them alike.
                foreach (Timerule subEntity in entity.Timerules)
                {
                    lTimerules.Add(TimeRuleMapper.StatMapToDTO(subEntity, timerulesIncludes));
                }
                dto.Timerules = lTimerules;
            }
            return dto;
        }
        public TriggerDTO MapToDTO(Trigger entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        public TriggerMapper()
        {
            // Creates the DTO with its parameterless constructor and binds only the scalar
            // properties. Each setter and getter is looked up by name and parameter type, so a
            // renamed property or a changed type makes GetMethod return null, and Expression.Bind
            // then throws while the mapper is being constructed.
            ParameterExpression e = Expression.Parameter(typeof(Trigger), "e");
            this.expression = Expression.Lambda<Func<Trigger, TriggerDTO>>(Expression.MemberInit(Expression.New(typeof(TriggerDTO)),
                Expression.Bind(typeof(TriggerDTO).GetMethod("set_Id", new[] { typeof(int) }), Expression.Property(e, typeof(Trigger).GetMethod("get_Id", new Type[] { } ))),
                Expression.Bind(typeof(TriggerDTO).GetMethod("set_Version", new[] { typeof(Nullable<int>) }), Expression.Property(e, typeof(Trigger).GetMethod("get_Version", new Type[] { } ))),
                Expression.Bind(typeof(TriggerDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(e, typeof(Trigger).GetMethod("get_OrganizationId", new Type[] { } ))),
                Expression.Bind(typeof(TriggerDTO).GetMethod("set_TriggerType", new[] { typeof(string) }), Expression.Property(e, typeof(Trigger).GetMethod("get_TriggerType", new Type[] { } ))),
                Expression.Bind(typeof(TriggerDTO).GetMethod("set_TriggerTime", new[] { typeof(string) }), Expression.Property(e, typeof(Trigger).GetMethod("get_TriggerTime", new Type[] { } )))
            ), e);
        }
    }
}
