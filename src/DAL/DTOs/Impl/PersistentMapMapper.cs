/*
 * Converts persistent map rows between the entity and the transfer object through static copy
 * methods, which the instance methods forward to, and through a four-column expression tree built
 * at construction. Only the DTO direction follows the Organization relation, and only when it was
 * included.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class PersistentMapMapper : IMap<PersistentMapDTO, Persistentmap>
    {
        private Expression<Func<Persistentmap, PersistentMapDTO>> expression;

        /// <summary>
        /// Copies the four scalar columns; the Organization relation is not carried over to the
        /// entity.
        /// </summary>
        public static Persistentmap StatMapToEntity(PersistentMapDTO dto)
        {
            return new Persistentmap()
            {
                Id =  dto.Id,
                Version =  dto.Version,
                OrganizationId =  dto.OrganizationId,
                Map =  dto.Map,
            };
        }
        public Persistentmap MapToEntity(PersistentMapDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// DTOs from this projection have HasOr false, so their Organization getter throws.
        /// </summary>
        public Expression<Func<Persistentmap, PersistentMapDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// The list constructor leaves Version null, but the copy below overwrites it with the
        /// entity's value. Example: includes ["Organization.Guests"] alone does not set HasOr, so
        /// the organization is not mapped and reading it throws.
        /// </summary>
        public static PersistentMapDTO StatMapToDTO(Persistentmap entity, List<String> includes)
        {
            PersistentMapDTO dto = new PersistentMapDTO(includes);

            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.Map = entity.Map;

            // When HasOr is true but the entity's organization is null, the DTO's Organization
            // reads as null.
            if (dto.HasOr && entity.Organization != null) {
                List<String> innerIncludes = new List<String>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Substring(13) strips "Organization.", so "Organization.Guests" is passed
                        // on as "Guests".
                        String truncatedInclude = include.Substring("Organization".Length+1);
                        innerIncludes.Add(truncatedInclude);
                    }
                }
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, innerIncludes);
            }
            return dto;
        }
        
        public PersistentMapDTO MapToDTO(Persistentmap entity, List<String> includes)
        {
            return StatMapToDTO(entity, includes);
        }

		

        /// <summary>
        /// Builds e =&gt; new PersistentMapDTO { Id = e.Id, Version = e.Version, OrganizationId =
        /// e.OrganizationId, Map = e.Map } through reflection on the get_ and set_ accessors. A
        /// renamed or retyped property makes this constructor throw.
        /// </summary>
        public PersistentMapMapper()
        {
            var parameterExp = Expression.Parameter(typeof(Persistentmap), "e");
            
            expression = Expression.Lambda<Func<Persistentmap, PersistentMapDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(PersistentMapDTO)),
                        Expression.Bind(typeof(PersistentMapDTO).GetMethod("set_Id", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Persistentmap).GetMethod("get_Id", new Type[] {} ) )),
                        Expression.Bind(typeof(PersistentMapDTO).GetMethod("set_Version", new[] { typeof(int ?) }), Expression.Property(parameterExp, typeof(Persistentmap).GetMethod("get_Version", new Type[] {} ) )),
                        Expression.Bind(typeof(PersistentMapDTO).GetMethod("set_OrganizationId", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Persistentmap).GetMethod("get_OrganizationId", new Type[] {} ) )),
                        Expression.Bind(typeof(PersistentMapDTO).GetMethod("set_Map", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Persistentmap).GetMethod("get_Map", new Type[] {} ) ))),
                parameterExp);
        }
    }
}
