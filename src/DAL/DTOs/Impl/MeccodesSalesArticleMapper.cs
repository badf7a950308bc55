/*
 * Converts between a join record linking a meccode, a sales article and two organizations and its
 * DTO. Entity and expression mapping copy only the four id columns. DTO mapping copies the ids,
 * then fills each nested object whose DTO flag is set and whose entity navigation is loaded. For
 * those it passes the include paths under that navigation on to the matching mapper, with the
 * prefix removed. The instance members delegate to the static ones or to a shared expression.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class MeccodesSalesArticleMapper : IMap<MeccodesSalesArticleDTO, MeccodesSalesarticle>
    {
        /// <summary>
        /// Only the four ids are copied, so navigation properties on the new entity stay unset; a
        /// null dto throws when its first id is read.
        /// </summary>
        public static MeccodesSalesarticle StatMapToEntity(MeccodesSalesArticleDTO dto)
        {
            return new MeccodesSalesarticle
            {
                MeccodesId = dto.MeccodesId,
                Organization1Id = dto.Organization1Id,
                SalesarticlesId = dto.SalesarticlesId,
                Organization2Id = dto.Organization2Id,
            };
        }

        /// <summary>
        /// Instance wrapper over the static mapping, required by the IMap interface.
        /// </summary>
        public MeccodesSalesarticle MapToEntity(MeccodesSalesArticleDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<MeccodesSalesarticle, MeccodesSalesArticleDTO>> SelectorDTO =>
            expression;

        /// <summary>
        /// As an expression tree, a LINQ query provider can translate this projection instead of
        /// running it in memory; nested objects are never built here.
        /// </summary>
        Expression<Func<MeccodesSalesarticle, MeccodesSalesArticleDTO>> expression  = e => new MeccodesSalesArticleDTO
            {
                MeccodesId = e.MeccodesId,
                Organization1Id = e.Organization1Id,
                SalesarticlesId = e.SalesarticlesId,
                Organization2Id = e.Organization2Id,
            };

        public static MeccodesSalesArticleDTO StatMapToDTO(MeccodesSalesarticle entity, List<string> includes)
        {
            var dto = new MeccodesSalesArticleDTO(includes)
            {
                      MeccodesId =entity.MeccodesId,
                      Organization1Id =entity.Organization1Id,
                      SalesarticlesId =entity.SalesarticlesId,
                      Organization2Id =entity.Organization2Id,
            };
            
            // A nested object is mapped only when the DTO flag is true and the navigation was
            // loaded; otherwise it keeps the DTO's default.
            if (dto.HasOr && entity.Organization1 != null)
            {
                var nestedIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization1."))
                    {
                        // The +1 skips the dot: "Organization1.Address" becomes "Address". A bare
                        // "Organization1" lacks the dot, so it is not passed on.
                        var removed = include.Substring("Organization1".Length + 1);
                        nestedIncludes.Add(removed);
                    }
                           
                }
                dto.Organization1 = OrganizationMapper.StatMapToDTO(entity.Organization1, nestedIncludes);
            }
            
            if (dto.HasOrg && entity.Organization2 != null)
            {
                var nestedIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization2."))
                    {
                        var removed = include.Substring("Organization2".Length + 1);
                        nestedIncludes.Add(removed);
                    }
                           
                }
                dto.Organization2 = OrganizationMapper.StatMapToDTO(entity.Organization2, nestedIncludes);
            }
            
            // Same pattern as above, with the "Meccode." prefix.
            if (dto.HasMe && entity.Meccode != null)
            {
                var nestedIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Meccode."))
                    {
                        var removed = include.Substring("Meccode".Length + 1);
                        nestedIncludes.Add(removed);
                    }
                           
                }
                dto.Meccodes = MeccodeMapper.StatMapToDTO(entity.Meccode, nestedIncludes);
            }
            
            if (dto.HasSa && entity.Naturalperson != null)
            {
                var nestedIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Naturalperson."))
                    {
                        var removed = include.Substring("Naturalperson".Length + 1);
                        nestedIncludes.Add(removed);
                    }
                           
                }
                dto.Salesarticles = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, nestedIncludes);
            }
            
            return dto;
        }

        /// <summary>
        /// Instance wrapper over the static mapping, required by the IMap interface.
        /// </summary>
        public MeccodesSalesArticleDTO MapToDTO(MeccodesSalesarticle entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
