/*
 * Converts between the Nextjob entity and NextJobDTO. It does a four-field scalar copy in each
 * direction, fills the Organization and Timerule navigations as the include list asks, and offers
 * a prebuilt expression tree that projects entities to DTOs inside a query. Instance methods
 * forward to the static ones. Each requested navigation gets the include paths below it, with its
 * own name and dot removed.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class NextJobMapper : IMap<NextJobDTO, Nextjob>
    {
        private Expression<Func<Nextjob, NextJobDTO>> expression;

        /// <summary>
        /// Navigations on the DTO are not copied, so the new entity carries only the ids and the
        /// occurrence.
        /// </summary>
        public static Nextjob StatMapToEntity(NextJobDTO dto)
        {
            return new Nextjob
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                TimeruleId = dto.TimeruleId,
                Occurrence = dto.Occurrence
            };
        }

        public Nextjob MapToEntity(NextJobDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Nextjob, NextJobDTO>> SelectorDTO => expression;

        /// <summary>
        /// Each navigation is mapped only when its flag is set and the entity's property is not
        /// null. With the flag set but nothing loaded, the DTO getter returns null instead of
        /// throwing. A null includes list throws in the DTO constructor.
        /// </summary>
        public static NextJobDTO StatMapToDTO(Nextjob entity, List<string> includes)
        {
            var dto = new NextJobDTO(includes)
            {
                Id = entity.Id,
                OrganizationId = entity.OrganizationId,
                TimeruleId = entity.TimeruleId,
                Occurrence = entity.Occurrence
            };
            if (dto.HasOr && entity.Organization != null)
            {
            	List<string> organizationIncludes = new List<string>();
	            foreach (string include in includes)
	            {
	                if (include.StartsWith("Organization."))
	                {
	                    string organizationInclude = include.Substring("Organization".Length + 1);
	                    organizationIncludes.Add(organizationInclude);
	                }
	            }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, organizationIncludes);
            }
            if (dto.HasTi && entity.Timerule != null)
            {
            	List<string> timeruleIncludes = new List<string>();
	            foreach (string include in includes)
	            {
	                if (include.StartsWith("Timerule."))
	                {
	                    // "Timerule" is 8 characters, so Substring(9) removes "Timerule.".
	                    // Example: includes ["Timerule", "Timerule.Organization"] sets HasTi and
	                    // passes ["Organization"] to TimeRuleMapper.
	                    string timeruleInclude = include.Substring("Timerule".Length + 1);
	                    timeruleIncludes.Add(timeruleInclude);
	                }
	            }
                dto.Timerule = TimeRuleMapper.StatMapToDTO(entity.Timerule, timeruleIncludes);
            }
            return dto;
        }

        public NextJobDTO MapToDTO(Nextjob entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new NextJobDTO { Id = e.Id, OrganizationId = e.OrganizationId, TimeruleId
        /// = e.TimeruleId, Occurrence = e.Occurrence } from reflected accessors. A missing or
        /// retyped property throws InvalidOperationException when the mapper is constructed. The
        /// parameterless constructor leaves HasOr and HasTi false, so projected DTOs throw on
        /// either navigation.
        /// </summary>
        public NextJobMapper()
        {
            var e = Expression.Parameter(typeof(Nextjob), "e");
            expression = Expression.Lambda<Func<Nextjob, NextJobDTO>>(
                Expression.MemberInit(Expression.New(typeof(NextJobDTO)),
                    Expression.Bind(
                        typeof(NextJobDTO).GetMethod("set_Id", new Type[] {typeof(long)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Nextjob).GetMethod("get_Id",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NextJobDTO).GetMethod("set_OrganizationId", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Nextjob).GetMethod("get_OrganizationId",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NextJobDTO).GetMethod("set_TimeruleId", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Nextjob).GetMethod("get_TimeruleId",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NextJobDTO).GetMethod("set_Occurrence", new Type[] {typeof(DateTime)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Nextjob).GetMethod("get_Occurrence",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException()))), e);
        }
    }
}
