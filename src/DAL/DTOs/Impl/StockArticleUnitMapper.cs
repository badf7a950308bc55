/*
 * Converts between the Stockarticleunit entity and StockArticleUnitDTO in both directions.
 * SelectorDTO is an expression tree that copies only scalar columns, so a query can project
 * straight into DTOs. StatMapToDTO instead works on a loaded entity. For each include the DTO
 * constructor recognises, it maps the related organization or collection through that relation's
 * own mapper and passes down the include paths below it. StatMapToEntity copies the scalar fields
 * back and leaves relations unassigned.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class StockArticleUnitMapper : IMap<StockArticleUnitDTO, Stockarticleunit>
    {
        /// <summary>
        /// Because this is an expression rather than a delegate, a LINQ provider can translate it
        /// into a query. It uses the parameterless DTO constructor, so DTOs produced by it have no
        /// navigation flags set and their navigation getters throw.
        /// </summary>
        Expression<System.Func<Stockarticleunit, StockArticleUnitDTO>> expression = 
            e => new StockArticleUnitDTO
            {
                    Id = e.Id,
                    Version = e.Version,
                    OrganizationId = e.OrganizationId,
                    IsActive = e.IsActive,
                    Number = e.Number,
                    Name = e.Name,
                    Description = e.Description,
                    Image = e.Image,
                    Measure = e.Measure,
                    Unit = e.Unit,
                    Package = e.Package,
                };
        
        /// <summary>
        /// Only scalar fields and the OrganizationId foreign key are copied. The entity's
        /// navigation properties are not assigned.
        /// </summary>
        public static Stockarticleunit StatMapToEntity(StockArticleUnitDTO dto)
        {
            return new Stockarticleunit
                {
                    Id = dto.Id,
                    Version = dto.Version,
                    OrganizationId = dto.OrganizationId,
                    IsActive = dto.IsActive,
                    Number = dto.Number,
                    Name = dto.Name,
                    Description = dto.Description,
                    Image = dto.Image,
                    Measure = dto.Measure,
                    Unit = dto.Unit,
                    Package = dto.Package,
                };
        }
        
        
        public Stockarticleunit MapToEntity(StockArticleUnitDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        
        public Expression<System.Func<Stockarticleunit, StockArticleUnitDTO>> SelectorDTO => expression;

        /// <summary>
        /// The DTO constructor sets the flags from the includes first, and the branches below test
        /// those flags. A sub-path such as "Organization.Users" therefore does nothing unless
        /// "Organization" is listed too.
        /// </summary>
        public static StockArticleUnitDTO StatMapToDTO(Stockarticleunit entity, List<string> includes)
        {
            var dto = new StockArticleUnitDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.Measure = entity.Measure;
            dto.Unit = entity.Unit;
            dto.Package = entity.Package;
            // If the organization is requested but the entity has none, dto.Organization stays
            // null, and its getter then returns null rather than throwing.
            if (dto.HasOr && entity.Organization != null)
            {
                var organizationIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Strips the prefix and its dot, so "Organization.Users.Roles" becomes
                        // "Users.Roles" for the next level down.
                        var subIncludeName = include.Substring("Organization".Length + 1);
                        organizationIncludes.Add(subIncludeName);
                    } 
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization,organizationIncludes);
            }
            if (dto.HasSp)
            {
                var specializedpriceformulasIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Specializedpriceformulas."))
                    {
                        var subIncludeName = include.Substring("Specializedpriceformulas".Length + 1);
                        specializedpriceformulasIncludes.Add(subIncludeName);
                    } 
                }
                var dtos = new List<SpecializedPriceFormulaDTO>();
                // There is no null check here, so the collection must be non-null whenever this
                // include is present. An empty collection yields an empty list.
                foreach (var e in entity.Specializedpriceformulas)
                {
                    dtos.Add(SpecializedPriceFormulaMapper.StatMapToDTO(e,specializedpriceformulasIncludes));
                }
                dto.Specializedpriceformulas = dtos;
            }
            if (dto.HasSt)
            {
                var stockarticlesIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Stockarticles."))
                    {
                        // For example, "Stockarticles.Organization" becomes "Organization" for
                        // each StockArticleMapper call.
                        var subIncludeName = include.Substring("Stockarticles".Length + 1);
                        stockarticlesIncludes.Add(subIncludeName);
                    } 
                }
                var dtos = new List<StockArticleDTO>();
                foreach (var e in entity.Stockarticles)
                {
                    dtos.Add(StockArticleMapper.StatMapToDTO(e,stockarticlesIncludes));
                }
                dto.Stockarticles = dtos;
            }
            return dto;
        }


        /// <summary>
        /// Instance form required by IMap; it gives the same result as calling StatMapToDTO
        /// directly.
        /// </summary>
        public StockArticleUnitDTO MapToDTO(Stockarticleunit entity, List<string> includes)
        {
            return StatMapToDTO(entity,includes);
        }
    }
}
