/*
 * Converts between the Timereportingentriesarchive entity and its DTO. StatMapToEntity copies the
 * ten scalar columns back. StatMapToDTO copies them out and, driven by the includes list,
 * recursively maps the organization and the natural person through their own mappers. The
 * constructor builds an expression-tree selector that performs only the scalar copy. The instance
 * methods forward to the static ones to satisfy IMap.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class TimeReportingEntriesArchiveMapper : IMap<TimeReportingEntriesArchiveDTO, Timereportingentriesarchive>
    {
        /// <summary>
        /// Copies all ten scalar columns, ArchiveId included. Related DTOs are not carried over,
        /// and a null dto throws NullReferenceException.
        /// </summary>
        public static Timereportingentriesarchive StatMapToEntity(TimeReportingEntriesArchiveDTO dto)
        {
            return new Timereportingentriesarchive()
                        {
                            ArchiveId = dto.ArchiveId,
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
        public Timereportingentriesarchive MapToEntity(TimeReportingEntriesArchiveDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Built once in the constructor and handed out unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Timereportingentriesarchive, TimeReportingEntriesArchiveDTO>> expression;
        public Expression<Func<Timereportingentriesarchive, TimeReportingEntriesArchiveDTO>> SelectorDTO
        {
            get { return expression; }
        }
        /// <summary>
        /// Constructing the DTO with includes first is what sets HasOr and HasPe. Without that
        /// step, the checks below would skip the related objects, and the DTO getters would throw.
        /// </summary>
        public static TimeReportingEntriesArchiveDTO StatMapToDTO(Timereportingentriesarchive entity, List<string> includes)
        {
            var o = new TimeReportingEntriesArchiveDTO(includes)
            {
                ArchiveId = entity.ArchiveId,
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
            // When a flag is set but the entity's navigation is null, the DTO field stays null,
            // and its getter then returns null instead of throwing.
            if (o.HasOr && entity.Organization != null)
            {
                List<string> ownerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // Removes the 13-character "Organization." prefix so "Organization.X.Y"
                    // reaches the nested mapper as "X.Y"; the bare "Organization" entry is not
                    // forwarded.
                    if (include.StartsWith("Organization."))
                    {
                        var ownerInclude = include.Substring("Organization".Length + 1);
                        ownerIncludes.Add(ownerInclude);
                    }
                }
                o.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, ownerIncludes);
            }
            // Reads the entity's Naturalperson navigation but stores the result in the DTO's
            // Person property, gated by HasPe.
            if (o.HasPe && entity.Naturalperson != null)
            {
                List<string> ownerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // "Naturalperson." is 14 characters, so "Naturalperson.X" is passed on as "X".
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
        /// Forwards to the static mapper; the includes list is used as given.
        /// </summary>
        public TimeReportingEntriesArchiveDTO MapToDTO(Timereportingentriesarchive entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        /// <summary>
        /// The selector creates DTOs through the parameterless constructor, so they carry the
        /// defaults overwritten by these bindings, no include flags, and navigation getters that
        /// throw. Setter lookups use exact parameter types: long for both ids, int? for Version and
        /// Zcount, and DateTime? for Stop. If a type stops matching the DTO property, GetMethod
        /// returns null and building the expression throws here.
        /// </summary>
        public TimeReportingEntriesArchiveMapper()
        {
            ParameterExpression e_parameter = Expression.Parameter(typeof(Timereportingentriesarchive), "e");
            expression =
                    Expression.Lambda<Func<Timereportingentriesarchive, TimeReportingEntriesArchiveDTO>>
                        (

                            Expression.MemberInit(
                                                    Expression.New(typeof(TimeReportingEntriesArchiveDTO)),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_ArchiveId", new Type[] { typeof(long) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_ArchiveId", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_Id", new Type[] { typeof(long) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_Id", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_OrganizationId", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_Version", new Type[] { typeof(int?) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_Version", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_PersonId", new Type[] { typeof(int) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_PersonId", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_Bookdate", new Type[] { typeof(DateTime) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_Bookdate", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_Zcount", new Type[] { typeof(int?) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_Zcount", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_Start", new Type[] { typeof(DateTime) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_Start", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_Stop", new Type[] { typeof(DateTime?) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_Stop", new Type[] { }))),
                                                    Expression.Bind((typeof(TimeReportingEntriesArchiveDTO).GetMethod("set_ServiceEnd", new Type[] { typeof(string) })), Expression.Property(e_parameter, typeof(Timereportingentriesarchive).GetMethod("get_ServiceEnd", new Type[] { })))
													),
														e_parameter
                        );

        }
    }
}
