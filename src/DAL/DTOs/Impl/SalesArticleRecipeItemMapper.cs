/*
 * Converts between the Salesarticlerecipeitem entity and SalesArticleRecipeItemDTO in both
 * directions, and also offers the same scalar copy as an expression tree. StatMapToEntity copies
 * the five scalar fields only and drops any related DTOs. StatMapToDTO copies the scalars first.
 * Then, for each relation whose flag the includes list set and which the entity has loaded, it
 * strips that relation's prefix from the nested include paths and hands them to the relation's own
 * mapper, so each mapper resolves one level of the include paths. The instance methods only
 * forward to the static ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class SalesArticleRecipeItemMapper : IMap<SalesArticleRecipeItemDTO, Salesarticlerecipeitem>
    {
        
        #region mapping code 
                

        /// <summary>
        /// Built once in the constructor and exposed through SelectorDTO. It is kept as an
        /// expression tree rather than a compiled delegate, so its member bindings stay
        /// inspectable.
        /// </summary>
        private Expression<Func<Salesarticlerecipeitem, SalesArticleRecipeItemDTO>> expression;

        

        public static Salesarticlerecipeitem StatMapToEntity(SalesArticleRecipeItemDTO dto)
        {
            return new Salesarticlerecipeitem
            {
                                                                            OrganizationId = dto.OrganizationId,
																RecipeId = dto.RecipeId,
																SalesarticleId = dto.SalesarticleId,
																Count = dto.Count,
																Unit = dto.Unit
                                                            };
        }

        public Salesarticlerecipeitem MapToEntity(SalesArticleRecipeItemDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Salesarticlerecipeitem, SalesArticleRecipeItemDTO>> SelectorDTO => expression;

        /// <summary>
        /// includes must not be null, because the DTO constructor loops over it. A nested path
        /// reaches a sub-mapper only when its parent name is listed too. With ['Recipe',
        /// 'Recipe.X'], HasRe is set and RecipeMapper receives ['X']. With ['Recipe.X'] alone,
        /// HasRe stays false and Recipe is never mapped.
        /// </summary>
        public static SalesArticleRecipeItemDTO StatMapToDTO(Salesarticlerecipeitem entity, List<string> includes)
        {
        var dto = new SalesArticleRecipeItemDTO(includes);
            
                                                        dto.OrganizationId = entity.OrganizationId;
														dto.RecipeId = entity.RecipeId;
														dto.SalesarticleId = entity.SalesarticleId;
														dto.Count = entity.Count;
														dto.Unit = entity.Unit;

                											// If the flag is set but the entity's Organization
                											// is null, dto.Organization stays null, and its
                											// getter then returns null rather than throwing.
                											if (dto.HasOr && entity.Organization != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Organization."))
                        {
                            // Skips the prefix plus its dot: 'Organization'.Length is 12, so
                            // 'Organization.X.Y' is read from index 13 and becomes 'X.Y', keeping
                            // deeper levels for the next mapper.
                            string subinclude = include.Substring("Organization".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Organization = global::quaridex.DAL.dtos.impl.OrganizationMapper.StatMapToDTO(entity.Organization, subincludes);

                }
																if (dto.HasRe && entity.Recipe != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Recipe."))
                        {
                            string subinclude = include.Substring("Recipe".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Recipe = global::quaridex.DAL.dtos.impl.RecipeMapper.StatMapToDTO(entity.Recipe, subincludes);

                }
																if (dto.HasSa && entity.Salesarticle != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Salesarticle."))
                        {
                            string subinclude = include.Substring("Salesarticle".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Salesarticle = global::quaridex.DAL.dtos.impl.SalesArticleMapper.StatMapToDTO(entity.Salesarticle, subincludes);

                }
															
																																		return dto;
        }

        public SalesArticleRecipeItemDTO MapToDTO(Salesarticlerecipeitem entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        
        #endregion

        /// <summary>
        /// The lambda uses the parameterless DTO constructor, so every DTO it produces has all Has
        /// flags false, and any navigation getter on it throws. Each binding pairs a DTO setter,
        /// looked up by name and exact parameter type, with the entity getter of the same name. If
        /// a property is renamed or changes type on either side, the reflection lookup returns null
        /// and building the expression fails when the mapper is constructed.
        /// </summary>
        public SalesArticleRecipeItemMapper()
        {
            ParameterExpression e = Expression.Parameter(typeof(Salesarticlerecipeitem), "e");

            expression = Expression.Lambda<Func<Salesarticlerecipeitem, SalesArticleRecipeItemDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(SalesArticleRecipeItemDTO)),
                    
                                                                        Expression.Bind(
                        typeof(SalesArticleRecipeItemDTO).GetMethod("set_OrganizationId", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticlerecipeitem).GetProperty("OrganizationId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleRecipeItemDTO).GetMethod("set_RecipeId", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticlerecipeitem).GetProperty("RecipeId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleRecipeItemDTO).GetMethod("set_SalesarticleId", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticlerecipeitem).GetProperty("SalesarticleId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleRecipeItemDTO).GetMethod("set_Count", new Type[] {typeof(long)}),
                         Expression.Property(e, typeof(Salesarticlerecipeitem).GetProperty("Count").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleRecipeItemDTO).GetMethod("set_Unit", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticlerecipeitem).GetProperty("Unit").GetMethod)
                    )
				
                ), new ParameterExpression[]{e}
                
            );
        }
            
    }
}
