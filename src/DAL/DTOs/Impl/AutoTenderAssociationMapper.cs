/*
 * Converts between the auto-tender association entity and its DTO in both directions. Entity
 * creation and the expression projection copy only the five scalar fields. DTO mapping can also
 * fill related organizations, the article price and the tender article. Each related object is
 * filled only when the DTO's include flag is set and the entity holds that object. Includes are
 * dotted paths: the first segment picks the relation, and the rest is handed to that relation's
 * mapper.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class AutoTenderAssociationMapper : IMap<AutoTenderAssociationDTO, Autotenderassociation>
    {
        /// <summary>
        /// Assigned once in the constructor and exposed through SelectorDTO, so every instance
        /// shares the same projection shape.
        /// </summary>
        Expression<Func<Autotenderassociation, AutoTenderAssociationDTO>> expression;

        /// <summary>
        /// Sets no navigation properties, so the new entity carries only the key values. A null dto
        /// throws NullReferenceException.
        /// </summary>
        public static Autotenderassociation StatMapToEntity(AutoTenderAssociationDTO dto)
        {
            return new Autotenderassociation
            {
                Version = dto.Version,
                Organization1Id = dto.Organization1Id,
                Organization2Id = dto.Organization2Id,
                ArticlePriceId = dto.ArticlePriceId,
                TenderArticleId = dto.TenderArticleId

            };
        }

        /// <summary>
        /// Instance entry point for the IMap contract; it holds no state and delegates to the
        /// static version.
        /// </summary>
        public Autotenderassociation MapToEntity(AutoTenderAssociationDTO dto)
        {
            return StatMapToEntity(dto);

        }

        /// <summary>
        /// An expression tree rather than a compiled delegate, so a LINQ query provider can
        /// translate it into a query that reads only the scalar columns.
        /// </summary>
        public Expression<Func<Autotenderassociation, AutoTenderAssociationDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// Scalars are always copied. Each relation is mapped only if the DTO's flag, derived from
        /// includes in its constructor, is true and the entity's navigation is non-null; otherwise
        /// that DTO property stays unset.
        /// </summary>
        public static AutoTenderAssociationDTO StatMapToDTO(Autotenderassociation entity, List<string> includes)
        {
            AutoTenderAssociationDTO dto = new AutoTenderAssociationDTO(includes);
            dto.Version = entity.Version;
            dto.Organization1Id = entity.Organization1Id;
            dto.Organization2Id = entity.Organization2Id;
            dto.ArticlePriceId = entity.ArticlePriceId;
            dto.TenderArticleId = entity.TenderArticleId;


            if (dto.HasOr && entity.Organization1 != null)
            {
                List<String> includesForOrganization = new List<string>();
                foreach (String include in includes)
                {
                    // The trailing dot means a bare "Organization1" adds nothing here. Only deeper
                    // paths are forwarded.
                    if (include.StartsWith("Organization1."))
                    {
                        // Strips the prefix plus the dot: "Organization1.Address.City" has 13 + 1
                        // characters removed, leaving "Address.City".
                        String includeForOrganization = include.Substring(("Organization1").Length + 1);
                        includesForOrganization.Add(includeForOrganization);
                    }
                }

                dto.Organization1 = OrganizationMapper.StatMapToDTO(entity.Organization1, includesForOrganization);

            }
            if (dto.HasOrg && entity.Organization2 != null)
            {
                List<String> includesForOrganization = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Organization2."))
                    {
                        String includeForOrganization = include.Substring(("Organization2").Length + 1);
                        includesForOrganization.Add(includeForOrganization);
                    }
                }

                dto.Organization2 = OrganizationMapper.StatMapToDTO(entity.Organization2, includesForOrganization);

            }

            // The include prefix is "Salesarticleprice", while the result is stored on the DTO's
            // ArticlePrice property.
            if (dto.HasAr && entity.Salesarticleprice != null)
            {
                List<String> includesForSalesarticleprice = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Salesarticleprice."))
                    {
                        String includeForSalesarticleprice = include.Substring(("Salesarticleprice").Length + 1);
                        includesForSalesarticleprice.Add(includeForSalesarticleprice);
                    }
                }

                dto.ArticlePrice = SalesArticlePriceMapper.StatMapToDTO(entity.Salesarticleprice, includesForSalesarticleprice);

            }
            if (dto.HasCh && entity.Salesarticle != null)
            {
                List<String> includesForSalesarticle = new List<string>();
                foreach (String include in includes)
                {
                    // "Salesarticleprice.X" does not match here, because the character after
                    // "Salesarticle" is 'p', not '.'.
                    if (include.StartsWith("Salesarticle."))
                    {
                        String includeForSalesarticle = include.Substring(("Salesarticle").Length + 1);
                        includesForSalesarticle.Add(includeForSalesarticle);
                    }
                }

                dto.TenderArticle = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, includesForSalesarticle);

            }


            return dto;
        }

        public AutoTenderAssociationDTO MapToDTO(Autotenderassociation entity, List<string> includes)
        {

            return StatMapToDTO(entity, includes);
        }

        public AutoTenderAssociationMapper()
        {
            // Mirrors StatMapToEntity's field list in reverse; it sets no include flags or
            // relations.
            expression = e => new AutoTenderAssociationDTO
            {
                Version = e.Version,
                Organization1Id = e.Organization1Id,
                Organization2Id = e.Organization2Id,
                ArticlePriceId = e.ArticlePriceId,
                TenderArticleId = e.TenderArticleId
            };
        }
    }
}
