/*
 * Converts recipe items between the entity type and the DTO in both directions, and supplies an
 * expression tree that projects entities to DTOs. Entity mapping copies the eleven scalar columns
 * and nothing else. DTO mapping copies the same columns, then follows each requested relation. It
 * builds the DTO with the caller's include list so the flags get set, strips the relation's prefix
 * from matching dotted includes, and hands the shortened list to that relation's own mapper, so
 * nested paths resolve level by level. The instance methods only forward to the static ones.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class StockArticleRecipeItemMapper : IMap<StockArticleRecipeItemDTO, Stockarticlerecipeitem>
    {
        /// <summary>
        /// Built once per mapper instance in the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Stockarticlerecipeitem, StockArticleRecipeItemDTO>> expression;
        
        /// <summary>
        /// Related DTOs are not mapped back; the entity gets only key columns and Count, with nulls
        /// carried over as nulls.
        /// </summary>
        public static Stockarticlerecipeitem StatMapToEntity(StockArticleRecipeItemDTO dto)
        {
            return new Stockarticlerecipeitem()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                LagerId = dto.LagerId,
                StockarticleId = dto.StockarticleId,
                SalesarticleId = dto.SalesarticleId,
                SalesarticlepriceId = dto.SalesarticlepriceId,
                MenucardId = dto.MenucardId,
                SiteId = dto.SiteId,
                Count = dto.Count,
                ArticlePriceId = dto.ArticlePriceId
            };
        }

        public Stockarticlerecipeitem MapToEntity(StockArticleRecipeItemDTO dto)
    {
        return StatMapToEntity(dto);
    }

        public Expression<Func<Stockarticlerecipeitem, StockArticleRecipeItemDTO>> SelectorDTO => expression;
        
        /// <summary>
        /// The full include list goes to the DTO constructor, which reacts only to exact top-level
        /// names; the dotted paths are used below when descending into each relation.
        /// </summary>
        public static StockArticleRecipeItemDTO StatMapToDTO(Stockarticlerecipeitem entity, List<string> includes)
        {
            StockArticleRecipeItemDTO dto = new StockArticleRecipeItemDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.LagerId = entity.LagerId;
            dto.StockarticleId = entity.StockarticleId;
            dto.SalesarticleId = entity.SalesarticleId;
            dto.SalesarticlepriceId = entity.SalesarticlepriceId;
            dto.MenucardId = entity.MenucardId;
            dto.SiteId = entity.SiteId;
            dto.Count = entity.Count;
            dto.ArticlePriceId = entity.ArticlePriceId;
            // A relation is mapped only when it was both requested and present on the entity; if
            // the entity value is null, the DTO property stays null and, with the flag set, reads
            // as null.
            if (dto.HasOr && entity.Organization != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string include in includes)
                {

                    if (include.StartsWith("Organization."))
                    {
                        // Removes the name plus its dot. "Organization.Printerdevice" loses its
                        // first 13 characters, leaving "Printerdevice" for the next level, and
                        // "Organization.A.B" passes on as "A.B".
                        string str = include.Substring("Organization".Length + 1);
                        newIncludes.Add(str);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newIncludes);
            }


            // The entity's Stockarticlesupergroup navigation is stored in the DTO's Lager
            // property, gated by HasLa.
            if (dto.HasLa && entity.Stockarticlesupergroup != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string include in includes)
                {

                    if (include.StartsWith("Stockarticlesupergroup."))
                    {
                        string str = include.Substring("Stockarticlesupergroup".Length + 1);
                        newIncludes.Add(str);
                    }
                }
                dto.Lager = StockArticlesuperGroupMapper.StatMapToDTO(entity.Stockarticlesupergroup, newIncludes);
            }


            if (dto.HasMe && entity.Menucard != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string include in includes)
                {

                    if (include.StartsWith("Menucard."))
                    {
                        string str = include.Substring("Menucard".Length + 1);
                        newIncludes.Add(str);
                    }
                }
                dto.Menucard = MenuCardMapper.StatMapToDTO(entity.Menucard, newIncludes);
            }


            if (dto.HasSa && entity.Salesarticle != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string include in includes)
                {

                    // The trailing dot keeps prefixes with a shared stem apart:
                    // "Salesarticleprice.X" does not start with "Salesarticle.", so it reaches
                    // only the price branch below.
                    if (include.StartsWith("Salesarticle."))
                    {
                        string str = include.Substring("Salesarticle".Length + 1);
                        newIncludes.Add(str);
                    }
                }
                dto.Salesarticle = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, newIncludes);
            }


            if (dto.HasSal && entity.Salesarticleprice != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string include in includes)
                {

                    if (include.StartsWith("Salesarticleprice."))
                    {
                        string str = include.Substring("Salesarticleprice".Length + 1);
                        newIncludes.Add(str);
                    }
                }
                dto.Salesarticleprice = SalesArticlePriceMapper.StatMapToDTO(entity.Salesarticleprice, newIncludes);
            }


            if (dto.HasSi && entity.Site != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string include in includes)
                {

                    if (include.StartsWith("Site."))
                    {
                        string str = include.Substring("Site".Length + 1);
                        newIncludes.Add(str);
                    }
                }
                dto.Site = SiteMapper.StatMapToDTO(entity.Site, newIncludes);
            }


            if (dto.HasSt && entity.Stockarticle != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string include in includes)
                {

                    // Likewise "Stockarticlesupergroup.Organization" does not start with
                    // "Stockarticle.", so supergroup paths never leak into the stock article
                    // mapper.
                    if (include.StartsWith("Stockarticle."))
                    {
                        string str = include.Substring("Stockarticle".Length + 1);
                        newIncludes.Add(str);
                    }
                }
                dto.Stockarticle = StockArticleMapper.StatMapToDTO(entity.Stockarticle, newIncludes);
            }


            return dto;
        }


        /// <summary>
        /// Instance wrapper so the static mapping can be used through the IMap interface.
        /// </summary>
        public StockArticleRecipeItemDTO MapToDTO(Stockarticlerecipeitem entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Binds each DTO setter to the matching entity getter by looking up the accessor methods
        /// by name; Expression.Bind accepts a property accessor MethodInfo. A property missing on
        /// either side makes GetMethod return null, and this constructor then throws. The projected
        /// DTO comes from the parameterless constructor, so all Has flags are off and only the
        /// scalars are filled.
        /// </summary>
        public StockArticleRecipeItemMapper()
        {
            ParameterExpression paramEntity = Expression.Parameter(typeof(Stockarticlerecipeitem), "e");
            // Unlike StatMapToDTO, this lambda has no include handling: it consists only of a
            // new-expression and member bindings over the parameter e.
            expression = Expression.Lambda<Func<Stockarticlerecipeitem, StockArticleRecipeItemDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(StockArticleRecipeItemDTO)),
                    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_Id"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_Id"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_Version"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_Version"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_OrganizationId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_OrganizationId"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_LagerId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_LagerId"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_StockarticleId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_StockarticleId"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_SalesarticleId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_SalesarticleId"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_SalesarticlepriceId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_SalesarticlepriceId"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_MenucardId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_MenucardId"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_SiteId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_SiteId"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_Count"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_Count"))),
				    Expression.Bind(typeof(StockArticleRecipeItemDTO).GetMethod("set_ArticlePriceId"), Expression.Property(paramEntity, typeof(Stockarticlerecipeitem).GetMethod("get_ArticlePriceId")))
				),
                paramEntity);
        }

    }
}
