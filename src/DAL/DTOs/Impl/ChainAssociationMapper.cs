/*
 * Converts between the Chainassociation entity and ChainAssociationDTO. Mapping to an entity
 * copies the version and the four key columns. Mapping to a DTO copies the same fields, then, for
 * each relation whose flag the include list set and whose navigation is loaded, maps the related
 * entity with the nested include paths stripped of their prefix. The constructor also builds an
 * expression-tree projection of the scalar fields, which SelectorDTO returns.
 */
using System;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using System.Collections.Generic;
using quaridex.DAL.dtos;

namespace quaridex.DAL.dtos.impl { 
    public class ChainAssociationMapper : IMap<ChainAssociationDTO, global::quaridex.SyrotecModels.Models.Chainassociation> {
        private Expression<Func<global::quaridex.SyrotecModels.Models.Chainassociation, ChainAssociationDTO>> expression;
        /// <summary>
        /// Copies the five scalar fields only; related DTOs are not mapped back, and the DTO has no
        /// Id to copy.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.Chainassociation StatMapToEntity(ChainAssociationDTO dto) {
            return new global::quaridex.SyrotecModels.Models.Chainassociation {
                Version = dto.Version,
                Organization1Id = dto.Organization1Id,
                Organization2Id = dto.Organization2Id,
                ArticlePriceId = dto.ArticlePriceId,
                ChainArticleId = dto.ChainArticleId
            };
        }

        public global::quaridex.SyrotecModels.Models.Chainassociation MapToEntity(ChainAssociationDTO dto) { return StatMapToEntity(dto); }

        public Expression<Func<global::quaridex.SyrotecModels.Models.Chainassociation, ChainAssociationDTO>> SelectorDTO { get { return expression; } }
        /// <summary>
        /// The include list is used twice. Exact names set the DTO's flags in its constructor, and
        /// dotted names are filtered below into per-relation sub-lists. For example,
        /// ["Organization1", "Organization1.X"] maps Organization1 and passes ["X"] to
        /// OrganizationMapper. With only "Organization1.X", nothing is mapped, because HasOr stays
        /// false.
        /// </summary>
        public static ChainAssociationDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Chainassociation entity, List<string> includes) {
            var dto = new ChainAssociationDTO(includes);
            dto.Version = entity.Version;
            dto.Organization1Id = entity.Organization1Id;
            dto.Organization2Id = entity.Organization2Id;
            dto.ArticlePriceId = entity.ArticlePriceId;
            dto.ChainArticleId = entity.ChainArticleId;
            
            if(dto.HasOr && entity.Organization1 != null) {
                var _Organization1 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Organization1."))
                    {
                        var substr = rel.Substring("Organization1".Length + 1);
                        _Organization1.Add(substr);
                    }
                }

                dto.Organization1 = OrganizationMapper.StatMapToDTO(entity.Organization1, _Organization1);
            }

            if(dto.HasOrg && entity.Organization2 != null) {
                var _Organization2 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Organization2."))
                    {
                        var substr = rel.Substring("Organization2".Length + 1);
                        _Organization2.Add(substr);
                    }
                }

                dto.Organization2 = OrganizationMapper.StatMapToDTO(entity.Organization2, _Organization2);
            }

            // ArticlePrice is filled from the entity's Salesarticleprice navigation, so include
            // paths must use that entity name.
            if(dto.HasAr && entity.Salesarticleprice != null) {
                var _ArticlePrice = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Salesarticleprice."))
                    {
                        var substr = rel.Substring("Salesarticleprice".Length + 1);
                        _ArticlePrice.Add(substr);
                    }
                }

                dto.ArticlePrice = SalesArticlePriceMapper.StatMapToDTO(entity.Salesarticleprice, _ArticlePrice);
            }

            // The trailing dot keeps the two article relations apart. "Salesarticleprice.X" fails
            // StartsWith("Salesarticle.") because the character after "Salesarticle" is 'p', so
            // each path reaches only its own block.
            if(dto.HasCh && entity.Salesarticle != null) {
                var _ChainArticle = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Salesarticle."))
                    {
                        var substr = rel.Substring("Salesarticle".Length + 1);
                        _ChainArticle.Add(substr);
                    }
                }

                dto.ChainArticle = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, _ChainArticle);
            }
            // A relation that was requested but not loaded keeps its null backing field, so its
            // getter returns null rather than throwing.
            return dto;
        }

        public ChainAssociationDTO MapToDTO(global::quaridex.SyrotecModels.Models.Chainassociation entity, List<string> includes) { return StatMapToDTO(entity, includes); }

        /// <summary>
        /// The tree runs the parameterless constructor, so DTOs produced through SelectorDTO have
        /// every Has* flag false and every relation getter on them throws. Version is then
        /// overwritten by its binding. A setter or getter whose name or parameter type no longer
        /// matches makes GetMethod return null, and the constructor throws.
        /// </summary>
        public ChainAssociationMapper() {
            var parameterExpression = Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.Chainassociation), "e");
            expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Chainassociation, ChainAssociationDTO>>(Expression.MemberInit(Expression.New(typeof(ChainAssociationDTO)),
                Expression.Bind(typeof(ChainAssociationDTO).GetMethod("set_Version", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Chainassociation).GetMethod("get_Version", new Type[] { }))),
                Expression.Bind(typeof(ChainAssociationDTO).GetMethod("set_Organization1Id", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Chainassociation).GetMethod("get_Organization1Id", new Type[] { }))),
                Expression.Bind(typeof(ChainAssociationDTO).GetMethod("set_Organization2Id", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Chainassociation).GetMethod("get_Organization2Id", new Type[] { }))),
                Expression.Bind(typeof(ChainAssociationDTO).GetMethod("set_ArticlePriceId", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Chainassociation).GetMethod("get_ArticlePriceId", new Type[] { }))),
                Expression.Bind(typeof(ChainAssociationDTO).GetMethod("set_ChainArticleId", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Chainassociation).GetMethod("get_ChainArticleId", new Type[] { })))), parameterExpression);

        }

    }
}
