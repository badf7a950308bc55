/*
 * Maps Tenderexclusiveassociation rows to a DTO and back, using the same scalar columns and the
 * same four related objects as a plain tender association. When an entity is read, its include
 * list is first split into per-relation flags by the DTO constructor. Each requested and present
 * relation is then converted by its own mapper with the remaining path segments. The flags control
 * the navigation getters afterwards. Writing back copies ids and the version only, and the mapper
 * also offers a prebuilt expression that projects those scalars inside a query.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class TenderExclusiveAssociationDTO : IDTO
    {
        private OrganizationDTO _Organization1;
        private OrganizationDTO _Organization2;
        private SalesArticlePriceDTO _ArticlePrice;
        private SalesArticleDTO _TenderArticle;

        /// <summary>
        /// Each flag is true only if its exact relation name was in includes. HasOr covers
        /// Organization1, HasOrg Organization2, HasAr ArticlePrice and HasTe TenderArticle.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasOrg { get; private set; }
        public bool HasAr { get; private set; }
        public bool HasTe { get; private set; }

        public TenderExclusiveAssociationDTO()
        {
            // Expression-projected DTOs are created here, so they begin with Version 0 before the
            // bound value replaces it, and every relation stays locked.
            Version = 0;

            HasOr = false;
            HasOrg = false;
            HasAr = false;
            HasTe = false;
        }

        /// <summary>
        /// Version is left null here because this constructor does not call the parameterless one.
        /// Matching is exact and case-sensitive: "organization1" or "Organization1.Address" set no
        /// flag, unknown names fall through, and a name listed twice sets the same flag twice.
        /// Passing null throws when the loop starts.
        /// </summary>
        public TenderExclusiveAssociationDTO(List<string> includes)
        {
            foreach (var s in includes)
            {
                switch (s)
                {
                    /* store which classes are eager loaded */
                    case "Organization1":
                        HasOr = true;
                        break;
                    case "Organization2":
                        HasOrg = true;
                        break;
                    case "Salesarticleprice":
                        HasAr = true;
                        break;
                    case "Salesarticle":
                        HasTe = true;
                        break;
                }
            }
        }

        public int? Version { get; set; }
        public int Organization1Id { get; set; }
        public int Organization2Id { get; set; }
        public int ArticlePriceId { get; set; }
        public int TenderArticleId { get; set; }

        /// <summary>
        /// This DTO exposes no id, name or number for comparison, so these three hooks return null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return null;
        }

        public string GetNameOrNullForCompare()
        {
            return null;
        }
        public long? GetNumberOrNullForCompare()
        {
                        return null;
                    }

        public string GetTableName()
        {
            return "Tenderexclusiveassociation";
        }

        public string GetColumns()
        {
            // The order here is the order GetValues writes, so the two must change together.
            return "version, organization1_id, organization2_id, article_price_id, tender_article_id";
        }

        public string GetValues()
        {
            // A null Version is written as the literal null, and the ints are joined with ", ".
            // Example: Version null and ids 4, 5, 6, 8 give "null, 4, 5, 6, 8".
            return (Version.HasValue ? Version.ToString() : "null") + ", " + Organization1Id + ", " + Organization2Id + ", " + ArticlePriceId + ", " + TenderArticleId;
        }

        public virtual OrganizationDTO Organization1
        {
            get
            {
                // Reading a relation that was not requested throws instead of returning null,
                // while a requested relation with no row returns null. Assigning through the
                // setter does not raise the flag.
                if (!HasOr) { throw new AmadeusClassNotEagerLoadedException(); }
                return _Organization1;
            }
            set { _Organization1 = value; }
        }

        public virtual OrganizationDTO Organization2
        {
            get
            {
                if (!HasOrg) { throw new AmadeusClassNotEagerLoadedException(); }
                return _Organization2;
            }
            set { _Organization2 = value; }
        }

        public virtual SalesArticlePriceDTO ArticlePrice
        {
            get
            {
                if (!HasAr) { throw new AmadeusClassNotEagerLoadedException(); }
                return _ArticlePrice;
            }
            set { _ArticlePrice = value; }
        }

        public virtual SalesArticleDTO TenderArticle
        {
            get
            {
                if (!HasTe) { throw new AmadeusClassNotEagerLoadedException(); }
                return _TenderArticle;
            }
            set { _TenderArticle = value; }
        }
    }

    public class TenderExclusiveAssociationMapper : IMap<TenderExclusiveAssociationDTO, Tenderexclusiveassociation>
    {
        /// <summary>
        /// Assigned once by the constructor and returned as-is by SelectorDTO.
        /// </summary>
        private Expression<Func<Tenderexclusiveassociation, TenderExclusiveAssociationDTO>> expression;

        /// <summary>
        /// Navigation DTOs are not converted back, so only the version and the four ids reach the
        /// entity.
        /// </summary>
        public static Tenderexclusiveassociation StatMapToEntity(TenderExclusiveAssociationDTO dto)
        {
            return new Tenderexclusiveassociation
            {
                Version = dto.Version,
                Organization1Id = dto.Organization1Id,
                Organization2Id = dto.Organization2Id,
                ArticlePriceId = dto.ArticlePriceId,
                TenderArticleId = dto.TenderArticleId
            };
        }

        public Tenderexclusiveassociation MapToEntity(TenderExclusiveAssociationDTO dto)
        {
            return StatMapToEntity(dto);
        }
        public Expression<Func<Tenderexclusiveassociation, TenderExclusiveAssociationDTO>> SelectorDTO => expression;
        public static TenderExclusiveAssociationDTO StatMapToDTO(Tenderexclusiveassociation entity, List<string> includes)
        {

            // The includes constructor runs first and sets the flags, and then the initializer
            // copies the scalars, including a null Version.
            var dto = new TenderExclusiveAssociationDTO(includes) {
                Version = entity.Version,
                Organization1Id = entity.Organization1Id,
                Organization2Id = entity.Organization2Id,
                ArticlePriceId = entity.ArticlePriceId,
                TenderArticleId = entity.TenderArticleId
            };

            // Both the flag and a non-null navigation are required. Matching paths are cut after
            // the prefix and its dot, so "Organization1.Country" reaches OrganizationMapper as
            // "Country", and deeper levels recurse the same way.
            if (dto.HasOr && entity.Organization1 != null)
            {
                var foreignIncludes = new List<string>();
                foreach (var s in includes)
                {
                    if (s.StartsWith("Organization1."))
                    {
                        var name = s.Substring("Organization1".Length + 1);
                        foreignIncludes.Add(name);
                    }
                }
                dto.Organization1 = OrganizationMapper.StatMapToDTO(entity.Organization1, foreignIncludes);
            }

            if (dto.HasOrg && entity.Organization2 != null)
            {
                var foreignIncludes = new List<string>();
                foreach (var s in includes)
                {
                    if (s.StartsWith("Organization2."))
                    {
                        var name = s.Substring("Organization2".Length + 1);
                        foreignIncludes.Add(name);
                    }
                }
                dto.Organization2 = OrganizationMapper.StatMapToDTO(entity.Organization2, foreignIncludes);
            }

            // The entity navigation is Salesarticleprice, while the DTO exposes it as
            // ArticlePrice, and the include path uses the entity name.
            if (dto.HasAr && entity.Salesarticleprice != null)
            {
                var foreignIncludes = new List<string>();
                foreach (var s in includes)
                {
                    if (s.StartsWith("Salesarticleprice."))
                    {
                        var name = s.Substring("Salesarticleprice".Length + 1);
                        foreignIncludes.Add(name);
                    }
                }
                dto.ArticlePrice = SalesArticlePriceMapper.StatMapToDTO(entity.Salesarticleprice, foreignIncludes);
            }

            if (dto.HasTe && entity.Salesarticle != null)
            {
                var foreignIncludes = new List<string>();
                foreach (var s in includes)
                {
                    // "Salesarticleprice.X" does not start with "Salesarticle.", because the dot
                    // must follow the name directly, so price paths are not passed to
                    // SalesArticleMapper.
                    if (s.StartsWith("Salesarticle."))
                    {
                        var name = s.Substring("Salesarticle".Length + 1);
                        foreignIncludes.Add(name);
                    }
                }
                dto.TenderArticle = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, foreignIncludes);
            }

            return dto;
        }

        public TenderExclusiveAssociationDTO MapToDTO(Tenderexclusiveassociation entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public TenderExclusiveAssociationMapper()
        {
            var param = Expression.Parameter(typeof(Tenderexclusiveassociation), "e");
            // The selector binds only the scalar properties through their get_/set_ accessors, and
            // it uses the parameterless constructor, so no relation can be read from a projected
            // DTO. A renamed property leaves GetMethod with nothing to return, and construction of
            // the mapper then fails.
            expression = Expression.Lambda<Func<Tenderexclusiveassociation, TenderExclusiveAssociationDTO>>(
                Expression.MemberInit(// dto
                    Expression.New(typeof(TenderExclusiveAssociationDTO)),
                    Expression.Bind(
                        typeof(TenderExclusiveAssociationDTO).GetMethod("set_Version", new Type[] { typeof(int?) }),
                        Expression.Property(param, typeof(Tenderexclusiveassociation).GetMethod("get_Version", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderExclusiveAssociationDTO).GetMethod("set_Organization1Id", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderexclusiveassociation).GetMethod("get_Organization1Id", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderExclusiveAssociationDTO).GetMethod("set_Organization2Id", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderexclusiveassociation).GetMethod("get_Organization2Id", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderExclusiveAssociationDTO).GetMethod("set_ArticlePriceId", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderexclusiveassociation).GetMethod("get_ArticlePriceId", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderExclusiveAssociationDTO).GetMethod("set_TenderArticleId", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderexclusiveassociation).GetMethod("get_TenderArticleId", new Type[] {}))
                    )
                ),
                param
            );
        }
    }
}
