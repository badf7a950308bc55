/*
 * Converts between the Timereportingentry entity and TimeReportingEntryDTO. StatMapToEntity copies
 * the nine scalar columns into a new entity. StatMapToDTO copies them out and, when the includes
 * request it, maps the organization and the natural person through their own mappers with the
 * include paths shortened by one level. The constructor builds an expression-tree selector for the
 * scalar copy alone, and the instance methods forward to the static ones for IMap.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class TimeReportingEntryMapper : IMap<TimeReportingEntryDTO, Timereportingentry>
    {
        /// <summary>
        /// Copies scalar fields only; related DTOs are not written to the entity, and a null dto
        /// throws NullReferenceException.
        /// </summary>
        public static Timereportingentry StatMapToEntity(TimeReportingEntryDTO dto)
        {
            return new Timereportingentry()
                        {
                            Id = dto.Id,
                            OrganizationId = dto.OrganizationId,
                            Version = dto.Version,
                            PersonId = dto.PersonId,
                            Bookdate = dto.Bookdate,
                            Zcount = dto.Zcount,
                            Start = dto.Start,
                            Stop = dto.Stop,
                            ServiceEnd = dto.ServiceEnd,
                };
        }
        /// <summary>
        /// Forwards to the static mapper so the instance can be used through IMap.
        /// </summary>
        public Timereportingentry MapToEntity(TimeReportingEntryDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Assigned once in the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Timereportingentry, TimeReportingEntryDTO>> expression;
        public Expression<Func<Timereportingentry, TimeReportingEntryDTO>> SelectorDTO
        {
            get { return expression; }
        }
        /// <summary>
        /// The DTO is built with includes before anything else because its constructor is the only
        /// place HasOr and HasPe can be set.
        /// </summary>
        public static TimeReportingEntryDTO StatMapToDTO(Timereportingentry entity, List<string> includes)
        {
            var o = new TimeReportingEntryDTO(includes)
            {
                Id = entity.Id,
                OrganizationId = entity.OrganizationId,
                Version = entity.Version,
                PersonId = entity.PersonId,
                Bookdate = entity.Bookdate,
                Zcount = entity.Zcount,
                Start = entity.Start,
                Stop = entity.Stop,
                ServiceEnd = entity.ServiceEnd,
                
            };
            // A set flag with a null navigation leaves the DTO field null, so its getter returns
            // null rather than throwing.
            if (o.HasOr && entity.Organization != null)
            {
                List<string> ownerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // Cuts off the 13-character "Organization." prefix, so "Organization.X.Y" is
                    // forwarded as "X.Y"; the plain "Organization" entry is not forwarded.
                    if (include.StartsWith("Organization."))
                    {
                        var ownerInclude = include.Substring("Organization".Length + 1);
                        ownerIncludes.Add(ownerInclude);
                    }
                }
                o.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, ownerIncludes);
            }
            // The entity side is named Naturalperson and the DTO side Person; both are gated by
            // HasPe.
            if (o.HasPe && entity.Naturalperson != null)
            {
                List<string> ownerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // Cuts off the 14-character "Naturalperson." prefix, so "Naturalperson.X"
                    // becomes "X".
                    if (include.StartsWith("Naturalperson."))
                    {
                        var ownerInclude = include.Substring("Naturalperson".Length + 1);
                        ownerIncludes.Add(ownerInclude);
                    }
                }
                o.Person = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, ownerIncludes);
            }
            return o;
        }

        /// <summary>
        /// Forwards to the static mapper with the includes list unchanged.
        /// </summary>
        public TimeReportingEntryDTO MapToDTO(Timereportingentry entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        /// <summary>
        /// Projected DTOs come from the parameterless constructor, so they carry no include flags,
        /// and their navigation getters throw. Each setter and getter is found by accessor name and
        /// exact type, for example long for Id and DateTime? for Stop. Renaming a property or
        /// changing its type makes GetMethod return null, and building the expression then throws
        /// in this constructor.
        /// </summary>
        public TimeReportingEntryMapper()
        {
            ParameterExpression e_parameter = Expression.Parameter(typeof(Timereportingentry), "e");
            expression =
                    Expression.Lambda<Func<Timereportingentry, TimeReportingEntryDTO>>
                        (

                            Expression.MemberInit(
                                                    Expression.New(typeof(TimeReportingEntryDTO)),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_Id", new Type[] { typeof(long) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_Id", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_OrganizationId", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_Version", new Type[] { typeof(int?) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_Version", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_PersonId", new Type[] { typeof(int) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_PersonId", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_Bookdate", new Type[] { typeof(DateTime) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_Bookdate", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_Zcount", new Type[] { typeof(int?) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_Zcount", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_Start", new Type[] { typeof(DateTime) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_Start", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_Stop", new Type[] { typeof(DateTime?) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_Stop", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntryDTO).GetMethod("set_ServiceEnd", new Type[] { typeof(string) })), Expression.Property(e_parameter, typeof(Timereportingentry).GetMethod("get_ServiceEnd", new Type[] { })))
													),
														e_parameter
                        );

        }
    }
}
