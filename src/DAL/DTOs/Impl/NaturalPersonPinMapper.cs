/*
 * Converts between the Naturalpersonpin entity and NaturalPersonPinDTO in three ways. It copies
 * scalars to an entity, copies scalars to a DTO while also filling the Organization and Person
 * navigations when the include list asks for them, and offers a prebuilt expression tree for
 * projecting entities inside a query. The instance methods only forward to the static ones, so
 * both call styles give the same result. Nested include paths go down one level by stripping the
 * leading segment and its dot before the related mapper is called.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class NaturalPersonPinMapper : IMap<NaturalPersonPinDTO, Naturalpersonpin>
    {
        /// <summary>
        /// Built once in the constructor and returned unchanged by SelectorDTO; each mapper
        /// instance holds its own equivalent tree.
        /// </summary>
        private Expression<Func<Naturalpersonpin, NaturalPersonPinDTO>> expression;

        /// <summary>
        /// Copies only the seven scalar columns, so navigation properties on the DTO are not
        /// carried over to the entity.
        /// </summary>
        public static Naturalpersonpin StatMapToEntity(NaturalPersonPinDTO dto)
        {
            return new Naturalpersonpin
            {
                Id = dto.Id,
                Version = dto.Version,
                PersonId = dto.PersonId,
                OrganizationId = dto.OrganizationId,
                Pin = dto.Pin,
                Tan = dto.Tan,
                Type = dto.Type
            };
        }

        public Naturalpersonpin MapToEntity(NaturalPersonPinDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Because this is an expression tree rather than a compiled delegate, it can be passed to
        /// IQueryable.Select, where a LINQ provider can translate it into a column projection.
        /// </summary>
        public Expression<Func<Naturalpersonpin, NaturalPersonPinDTO>> SelectorDTO => expression;

        /// <summary>
        /// The includes list goes to the DTO constructor, whose HasOr and HasPe flags then decide
        /// which navigations are mapped. The same list is also scanned for dotted paths to forward.
        /// </summary>
        public static NaturalPersonPinDTO StatMapToDTO(Naturalpersonpin entity, List<string> includes)
        {
            var dto = new NaturalPersonPinDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                PersonId = entity.PersonId,
                OrganizationId = entity.OrganizationId,
                Pin = entity.Pin,
                Tan = entity.Tan,
                Type = entity.Type
            };
            // A navigation that was requested but is null on the entity is skipped, so
            // dto.Organization is left unassigned.
            if (dto.HasOr && entity.Organization != null)
            {
            	List<string> organizationIncludes = new List<string>();
	            foreach (string include in includes)
	            {
	                if (include.StartsWith("Organization."))
	                {
	                    // Removes "Organization." ("Organization" is 12 characters, plus the dot
	                    // makes 13), so "Organization.Sites" becomes "Sites" and
	                    // "Organization.A.B" becomes "A.B". A bare "Organization" entry has no dot
	                    // and is not forwarded.
	                    string organizationInclude = include.Substring("Organization".Length + 1);
	                    organizationIncludes.Add(organizationInclude);
	                }
	            }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, organizationIncludes);
            }
            // Same pattern for the person navigation, except that the entity property is
            // Naturalperson while the DTO property is Person.
            if (dto.HasPe && entity.Naturalperson != null)
            {
            	List<string> naturalpersonIncludes = new List<string>();
	            foreach (string include in includes)
	            {
	                if (include.StartsWith("Naturalperson."))
	                {
	                    // "Naturalperson" is 13 characters, so Substring(14) turns
	                    // "Naturalperson.X" into "X".
	                    string naturalpersonInclude = include.Substring("Naturalperson".Length + 1);
	                    naturalpersonIncludes.Add(naturalpersonInclude);
	                }
	            }
                dto.Person = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, naturalpersonIncludes);
            }
            return dto;
        }

        public NaturalPersonPinDTO MapToDTO(Naturalpersonpin entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new NaturalPersonPinDTO { Id = e.Id, Version = e.Version, ..., Type =
        /// e.Type } by hand. Each setter is looked up by name and parameter type, and each getter
        /// by name with no parameters. If a property is renamed, removed or retyped, GetMethod
        /// returns null and the ?? throw raises InvalidOperationException when the mapper is
        /// constructed, not when a query runs.
        /// </summary>
        public NaturalPersonPinMapper()
        {
            var e = Expression.Parameter(typeof(Naturalpersonpin), "e");
            // Expression.New uses the parameterless DTO constructor, so the includes constructor
            // never runs for projected rows and no navigation is filled; only the seven scalar
            // members are bound.
            expression = Expression.Lambda<Func<Naturalpersonpin, NaturalPersonPinDTO>>(
                Expression.MemberInit(Expression.New(typeof(NaturalPersonPinDTO)),
                    Expression.Bind(
                        typeof(NaturalPersonPinDTO).GetMethod("set_Id", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonpin).GetMethod("get_Id",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonPinDTO).GetMethod("set_Version", new Type[] {typeof(int?)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonpin).GetMethod("get_Version",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonPinDTO).GetMethod("set_PersonId", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonpin).GetMethod("get_PersonId",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonPinDTO).GetMethod("set_OrganizationId", new Type[] {typeof(int)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonpin).GetMethod("get_OrganizationId",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonPinDTO).GetMethod("set_Pin", new Type[] {typeof(string)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonpin).GetMethod("get_Pin",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonPinDTO).GetMethod("set_Tan", new Type[] {typeof(string)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonpin).GetMethod("get_Tan",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException())),
                    Expression.Bind(
                        typeof(NaturalPersonPinDTO).GetMethod("set_Type", new Type[] {typeof(string)}) ??
                        throw new InvalidOperationException(),
                                    Expression.Property(e,
                                        typeof(Naturalpersonpin).GetMethod("get_Type",
                                                                           new Type[] { }) ??
                                        throw new InvalidOperationException()))), e);
        }
    }
}
