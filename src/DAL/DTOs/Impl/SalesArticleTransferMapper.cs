/*
 * Maps Salesarticletransfer entities to SalesArticleTransferDTO and back, and builds an
 * expression-tree projection of the scalar columns. StatMapToEntity copies all seventeen scalar
 * fields and ignores the related DTOs, so only the foreign-key ids carry relations back to the
 * entity. StatMapToDTO copies the same fields, then walks six relations in a fixed order. Each
 * relation whose include flag is set and whose entity navigation is loaded is mapped by that
 * relation's own static mapper, which receives the include paths left after stripping the
 * relation's prefix. MapToEntity and MapToDTO forward to the static methods so that the class
 * satisfies IMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class SalesArticleTransferMapper : IMap<SalesArticleTransferDTO, Salesarticletransfer>
    {
        
        #region mapping code 
                

        /// <summary>
        /// Set once by the constructor and returned unchanged by SelectorDTO, so every caller of
        /// one mapper instance gets the same tree.
        /// </summary>
        private Expression<Func<Salesarticletransfer, SalesArticleTransferDTO>> expression;

        

        /// <summary>
        /// Related DTOs such as Organization or Vat are never read here, so an entity can be built
        /// from a DTO whose relations were never loaded without tripping their guarded getters.
        /// </summary>
        public static Salesarticletransfer StatMapToEntity(SalesArticleTransferDTO dto)
        {
            return new Salesarticletransfer
            {
                                                                            Id = dto.Id,
																Version = dto.Version,
																OrganizationId = dto.OrganizationId,
																IsActive = dto.IsActive,
																Number = dto.Number,
																Bookdatetime = dto.Bookdatetime,
																ArticleId = dto.ArticleId,
																ArticleName = dto.ArticleName,
																Count = dto.Count,
																Amount = dto.Amount,
																PricePerUnit = dto.PricePerUnit,
																VatId = dto.VatId,
																DetailcategoryId = dto.DetailcategoryId,
																MeccodeId = dto.MeccodeId,
																FinancetypeId = dto.FinancetypeId,
																SourceSystem = dto.SourceSystem,
																SourceId = dto.SourceId
                                                            };
        }

        public Salesarticletransfer MapToEntity(SalesArticleTransferDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Exposes the prebuilt tree, which fills scalar data only and never relations.
        /// </summary>
        public Expression<Func<Salesarticletransfer, SalesArticleTransferDTO>> SelectorDTO => expression;

        /// <summary>
        /// includes must not be null. Each relation uses its own include name both for the flag and
        /// for the prefix, so 'Salesarticle' and 'Salesarticle.' drive dto.Article. A prefixed path
        /// is passed on only when the bare name is listed as well: with ['Vat.X'] alone, HasVa
        /// stays false and Vat is skipped.
        /// </summary>
        public static SalesArticleTransferDTO StatMapToDTO(Salesarticletransfer entity, List<string> includes)
        {
        // The scalar fields are copied right after construction, so Version and IsActive come from
        // the entity even though this constructor sets no defaults.
        var dto = new SalesArticleTransferDTO(includes);
            
                                                        dto.Id = entity.Id;
														dto.Version = entity.Version;
														dto.OrganizationId = entity.OrganizationId;
														dto.IsActive = entity.IsActive;
														dto.Number = entity.Number;
														// Bookdatetime is copied as a DateTime value, kind
														// included. Formatting happens only later, in the
														// DTO's GetValues.
														dto.Bookdatetime = entity.Bookdatetime;
														dto.ArticleId = entity.ArticleId;
														dto.ArticleName = entity.ArticleName;
														dto.Count = entity.Count;
														dto.Amount = entity.Amount;
														dto.PricePerUnit = entity.PricePerUnit;
														dto.VatId = entity.VatId;
														dto.DetailcategoryId = entity.DetailcategoryId;
														dto.MeccodeId = entity.MeccodeId;
														dto.FinancetypeId = entity.FinancetypeId;
														dto.SourceSystem = entity.SourceSystem;
														dto.SourceId = entity.SourceId;

                											// When the flag is set but the navigation is null,
                											// the DTO relation stays null, and its getter then
                											// returns null rather than throwing.
                											if (dto.HasOr && entity.Organization != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Organization."))
                        {
                            // Cuts the prefix and its dot. 'Organization.' is 13 characters, so
                            // 'Organization.A.B' yields 'A.B', and the remaining dots are left for
                            // the next mapper.
                            string subinclude = include.Substring("Organization".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Organization = global::quaridex.DAL.dtos.impl.OrganizationMapper.StatMapToDTO(entity.Organization, subincludes);

                }
																// The entity's Salesarticle navigation feeds the
																// DTO's Article property, matching the HasAr flag
																// that the 'Salesarticle' include sets.
																if (dto.HasAr && entity.Salesarticle != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Salesarticle."))
                        {
                            string subinclude = include.Substring("Salesarticle".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Article = global::quaridex.DAL.dtos.impl.SalesArticleMapper.StatMapToDTO(entity.Salesarticle, subincludes);

                }
																if (dto.HasDe && entity.Detailcategory != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Detailcategory."))
                        {
                            string subinclude = include.Substring("Detailcategory".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Detailcategory = global::quaridex.DAL.dtos.impl.DetailCategoryMapper.StatMapToDTO(entity.Detailcategory, subincludes);

                }
																// Each relation block runs on its own, so an
																// unloaded Financetype does not stop Meccode or Vat
																// from being mapped.
																if (dto.HasFi && entity.Financetype != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Financetype."))
                        {
                            string subinclude = include.Substring("Financetype".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Financetype = global::quaridex.DAL.dtos.impl.FinanceTypeMapper.StatMapToDTO(entity.Financetype, subincludes);

                }
																if (dto.HasMe && entity.Meccode != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Meccode."))
                        {
                            string subinclude = include.Substring("Meccode".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Meccode = global::quaridex.DAL.dtos.impl.MeccodeMapper.StatMapToDTO(entity.Meccode, subincludes);

                }
																if (dto.HasVa && entity.Vat != null)
                {
                    List<string> subincludes = new List<String>();
                    foreach (var include in includes)
                        if (include.StartsWith("Vat."))
                        {
                            // 'Vat'.Length + 1 is 4, so 'Vat.X' becomes 'X'.
                            string subinclude = include.Substring("Vat".Length + 1);
                            subincludes.Add(subinclude);
                        }

                    dto.Vat = global::quaridex.DAL.dtos.impl.VatMapper.StatMapToDTO(entity.Vat, subincludes);

                }
															
														return dto;
        }

        /// <summary>
        /// Instance wrapper for IMap that returns exactly what StatMapToDTO returns.
        /// </summary>
        public SalesArticleTransferDTO MapToDTO(Salesarticletransfer entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        
        #endregion

        /// <summary>
        /// Builds the lambda new SalesArticleTransferDTO { Id = e.Id, ..., SourceId = e.SourceId }
        /// by hand, binding each DTO setter, found by name and exact parameter type, to the
        /// matching entity getter. The lookup type must match the DTO's declared type, such as int?
        /// for Version and VatId or String for IsActive, or GetMethod returns null and construction
        /// fails. The DTOs it yields come from the parameterless constructor, so every Has flag is
        /// false and reading any relation on them throws.
        /// </summary>
        public SalesArticleTransferMapper()
        {
            // The single lambda parameter; every property read in the bindings below goes through
            // it.
            ParameterExpression e = Expression.Parameter(typeof(Salesarticletransfer), "e");

            expression = Expression.Lambda<Func<Salesarticletransfer, SalesArticleTransferDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(SalesArticleTransferDTO)),
                    
                                                                        Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_Id", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("Id").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_Version", new Type[] {typeof(int?)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("Version").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_OrganizationId", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("OrganizationId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_IsActive", new Type[] {typeof(String)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("IsActive").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_Number", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("Number").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_Bookdatetime", new Type[] {typeof(DateTime)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("Bookdatetime").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_ArticleId", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("ArticleId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_ArticleName", new Type[] {typeof(String)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("ArticleName").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_Count", new Type[] {typeof(int)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("Count").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_Amount", new Type[] {typeof(long?)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("Amount").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_PricePerUnit", new Type[] {typeof(long)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("PricePerUnit").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_VatId", new Type[] {typeof(int?)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("VatId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_DetailcategoryId", new Type[] {typeof(int?)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("DetailcategoryId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_MeccodeId", new Type[] {typeof(int?)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("MeccodeId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_FinancetypeId", new Type[] {typeof(int?)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("FinancetypeId").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_SourceSystem", new Type[] {typeof(String)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("SourceSystem").GetMethod)
                    ),
																Expression.Bind(
                        typeof(SalesArticleTransferDTO).GetMethod("set_SourceId", new Type[] {typeof(String)}),
                         Expression.Property(e, typeof(Salesarticletransfer).GetProperty("SourceId").GetMethod)
                    )
				
                ), new ParameterExpression[]{e}
                
            );
        }
            
    }
}
