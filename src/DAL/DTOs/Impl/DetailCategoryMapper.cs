/*
 * Converts between the Detailcategory entity and DetailCategoryDTO, and provides a projection
 * expression over the same nine scalar columns. StatMapToDTO builds the DTO from the include list,
 * which fixes its association flags, and then copies the scalars. For each flagged association it
 * narrows the includes to that association's sub-paths and recurses into the related mapper.
 * StatMapToEntity copies scalars only, and the instance members delegate to the static ones or
 * return the expression built in the constructor.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl {
    public class DetailCategoryMapper : IMap<DetailCategoryDTO, global::quaridex.SyrotecModels.Models.Detailcategory> {
        private Expression<Func<global::quaridex.SyrotecModels.Models.Detailcategory, DetailCategoryDTO>> expression;
        /// <summary>
        /// Only the nine scalar and key fields are copied. Organization, Category and the three
        /// collections on the DTO are never read, so their guarded getters cannot throw here.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.Detailcategory StatMapToEntity(DetailCategoryDTO dto) {
            return new global::quaridex.SyrotecModels.Models.Detailcategory() {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                CategoryId = dto.CategoryId,
            };
        }

        /// <summary>
        /// Instance wrapper for IMap; it behaves the same as StatMapToEntity.
        /// </summary>
        public global::quaridex.SyrotecModels.Models.Detailcategory MapToEntity(DetailCategoryDTO dto) {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Projection e =&gt; new DetailCategoryDTO { ... } built on the parameterless constructor.
        /// Every association flag on its results is false, so reading any association throws. The
        /// bound Version and IsActive values replace that constructor's defaults.
        /// </summary>
        public Expression<Func<global::quaridex.SyrotecModels.Models.Detailcategory, DetailCategoryDTO>> SelectorDTO {
            get { return expression; }
        }

        public static DetailCategoryDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Detailcategory entity, List<string> includes) {
            // The includes constructor sets HasOr, HasCa, HasSt, HasSa and HasSal only for exact
            // first-level names, so only the matching blocks below run.
            DetailCategoryDTO result = new DetailCategoryDTO(includes);
            // fill the directly stored properties of entity
            // fill attributes
            result.Id = entity.Id;
            result.Version = entity.Version;
            result.OrganizationId = entity.OrganizationId;
            result.IsActive = entity.IsActive;
            result.Number = entity.Number;
            result.Name = entity.Name;
            result.Description = entity.Description;
            result.Image = entity.Image;
            result.CategoryId = entity.CategoryId;


            // process associations e.g. eager loading
            if (result.HasOr && entity.Organization != null) { 
                // Example: with includes {"Organization", "Category.Organization"}, HasOr is set
                // but this list stays empty, because no entry begins with "Organization.".
                // OrganizationMapper then receives an empty list.
                List<String> nextOrganizationIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Organization.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Organization".Length + 1);
                        // The stripped part is "Organization".Length + 1 = 13 characters, so
                        // "Organization.X.Y" is passed on as "X.Y".
                        nextOrganizationIncludes.Add(nextLevel);
                    }
                }
                // Skipped when the entity's Organization is null. The DTO slot then stays null
                // while HasOr is true, and its getter returns null.
                result.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, nextOrganizationIncludes);
            }

            // Same pattern as the Organization block for Category; a null entity Category likewise
            // leaves the DTO slot null.
            if (result.HasCa && entity.Category != null) { 
                List<String> nextCategoryIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Category.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Category".Length + 1);
                        nextCategoryIncludes.Add(nextLevel);
                    }
                }
                result.Category = CategoryMapper.StatMapToDTO(entity.Category, nextCategoryIncludes);
            }

            // Collection branches depend only on the flag. Each element is mapped with the same
            // trimmed include list, and an empty entity collection gives an empty list.
            if (result.HasSt) { 
                List<String> nextStockarticlesIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Stockarticles.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Stockarticles".Length + 1);
                        nextStockarticlesIncludes.Add(nextLevel);
                    }
                }
                List<StockArticleDTO> lStockarticles = new List<StockArticleDTO>();
                // Element order follows the order in which the entity collection enumerates.
                foreach (Stockarticle stockarticle in entity.Stockarticles) {
                    lStockarticles.Add(StockArticleMapper.StatMapToDTO(stockarticle, nextStockarticlesIncludes));
                }
                result.Stockarticles = lStockarticles;
            }

            if (result.HasSa) { 
                List<String> nextSalesarticlesIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Salesarticles.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Salesarticles".Length + 1);
                        nextSalesarticlesIncludes.Add(nextLevel);
                    }
                }
                List<SalesArticleDTO> lSalesarticles = new List<SalesArticleDTO>();
                foreach (Salesarticle salesarticle in entity.Salesarticles) {
                    lSalesarticles.Add(SalesArticleMapper.StatMapToDTO(salesarticle, nextSalesarticlesIncludes));
                }
                result.Salesarticles = lSalesarticles;
            }

            // This prefix and the "Salesarticletransfers" case in the DTO constructor share one
            // spelling. Both comparisons are case-sensitive, so an include that differs only in
            // case is ignored.
            if (result.HasSal) { 
                List<String> nextSalesarticletransfersIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Salesarticletransfers.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Salesarticletransfers".Length + 1);
                        nextSalesarticletransfersIncludes.Add(nextLevel);
                    }
                }
                List<SalesArticleTransferDTO> lSalesarticletransfers = new List<SalesArticleTransferDTO>();
                foreach (Salesarticletransfer salesarticletransfer in entity.Salesarticletransfers) {
                    lSalesarticletransfers.Add(SalesArticleTransferMapper.StatMapToDTO(salesarticletransfer, nextSalesarticletransfersIncludes));
                }
                result.Salesarticletransfers = lSalesarticletransfers;
            }

            // Scalars are always set. Single associations are set only when flagged and non-null
            // on the entity, and collections only when flagged.
            return result;
        }

        /// <summary>
        /// Instance wrapper for IMap; it behaves the same as StatMapToDTO.
        /// </summary>
        public DetailCategoryDTO MapToDTO(global::quaridex.SyrotecModels.Models.Detailcategory entity, List<string> includes) {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Looks up each accessor by name with its type, for example set_CategoryId(int) paired
        /// with get_CategoryId. A renamed or retyped property makes GetMethod return null, and
        /// construction throws.
        /// </summary>
        public DetailCategoryMapper() {
            var e = Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.Detailcategory), "e");

            expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Detailcategory, DetailCategoryDTO>>(
                Expression.MemberInit(Expression.New(typeof(DetailCategoryDTO)),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_Id",new Type[] { typeof(int) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_Id",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_Version",new Type[] { typeof(int?) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_Version",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_OrganizationId",new Type[] { typeof(int) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_OrganizationId",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_IsActive",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_IsActive",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_Number",new Type[] { typeof(int) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_Number",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_Name",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_Name",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_Description",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_Description",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_Image",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_Image",new Type[] { }))),
                    Expression.Bind(typeof(DetailCategoryDTO).GetMethod("set_CategoryId",new Type[] { typeof(int) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Detailcategory).GetMethod("get_CategoryId",new Type[] { })))
                ),
                e);
        }
    }
}
