/*
 * Carries one Tenderassociation row between the entity model and the data layer as a DTO with a
 * version, four foreign-key ids and optional related DTOs. StatMapToDTO builds the DTO from an
 * entity and a list of include paths. The constructor turns the top-level paths into Has flags,
 * and each flagged, non-null navigation is then mapped by its own mapper with the deeper paths,
 * minus their prefix. The navigation getters check those flags, so related data is readable only
 * if it was named in includes. StatMapToEntity goes the other way with scalars only, and the
 * mapper's constructor builds an expression tree projecting the same scalars.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class TenderAssociationDTO : IDTO
    {
        private OrganizationDTO _Organization1;
        private OrganizationDTO _Organization2;
        private SalesArticlePriceDTO _ArticlePrice;
        private SalesArticleDTO _TenderArticle;

        /// <summary>
        /// Set only by the includes constructor, and each one unlocks one navigation getter: HasOr
        /// guards Organization1, HasOrg Organization2, HasAr ArticlePrice and HasTe TenderArticle.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasOrg { get; private set; }
        public bool HasAr { get; private set; }
        public bool HasTe { get; private set; }

        public TenderAssociationDTO()
        {
            // DTOs produced by the SelectorDTO expression come through this constructor. They
            // start with Version 0 and all flags false until the bindings overwrite Version, so
            // their navigation getters throw.
            Version = 0;

            HasOr = false;
            HasOrg = false;
            HasAr = false;
            HasTe = false;
        }

        /// <summary>
        /// This does not chain to the parameterless constructor, so Version stays null until it is
        /// set. Only exact, case-sensitive matches count: for {"Organization1",
        /// "Organization1.Address", "Foo"} only HasOr becomes true. Dotted paths and unknown names
        /// are skipped, repeats are harmless, and a null list throws at the foreach.
        /// </summary>
        public TenderAssociationDTO(List<string> includes)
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
        /// No id, name or number is offered for comparison, so all three compare hooks return null.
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
            return "Tenderassociation";
        }

        public string GetColumns()
        {
            return "version, organization1_id, organization2_id, article_price_id, tender_article_id";
        }

        /// <summary>
        /// Values come out in the same order as GetColumns, and a missing Version is written as the
        /// word null. Example: Version 3 and ids 1, 2, 7, 9 give "3, 1, 2, 7, 9".
        /// </summary>
        public string GetValues()
        {
            return (Version.HasValue ? Version.ToString() : "null") + ", " + Organization1Id + ", " + Organization2Id + ", " + ArticlePriceId + ", " + TenderArticleId;
        }

        public virtual OrganizationDTO Organization1
        {
            get
            {
                // Throwing here tells "not loaded" apart from "loaded but absent": with HasOr true
                // and no related row, the getter returns null. The setter does not check the flag,
                // so a value assigned without HasOr cannot be read back.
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

    public class TenderAssociationMapper : IMap<TenderAssociationDTO, Tenderassociation>
    {
        /// <summary>
        /// Built once in the constructor and handed out unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Tenderassociation, TenderAssociationDTO>> expression;

        /// <summary>
        /// Only the scalar columns are copied, and related DTOs on the source are ignored, so the
        /// entity carries its relations as ids alone.
        /// </summary>
        public static Tenderassociation StatMapToEntity(TenderAssociationDTO dto)
        {
            return new Tenderassociation
            {
                Version = dto.Version,
                Organization1Id = dto.Organization1Id,
                Organization2Id = dto.Organization2Id,
                ArticlePriceId = dto.ArticlePriceId,
                TenderArticleId = dto.TenderArticleId
            };
        }

        public Tenderassociation MapToEntity(TenderAssociationDTO dto)
        {
            return StatMapToEntity(dto);
        }
        public Expression<Func<Tenderassociation, TenderAssociationDTO>> SelectorDTO => expression;
        public static TenderAssociationDTO StatMapToDTO(Tenderassociation entity, List<string> includes)
        {

            // The initializer runs after the includes constructor, so Version takes the entity's
            // value, null included.
            var dto = new TenderAssociationDTO(includes) {
                Version = entity.Version,
                Organization1Id = entity.Organization1Id,
                Organization2Id = entity.Organization2Id,
                ArticlePriceId = entity.ArticlePriceId,
                TenderArticleId = entity.TenderArticleId
            };

            // A related block runs only when it was requested and is present on the entity. Paths
            // under the prefix lose it before being passed down: "Organization1.Address.City"
            // reaches OrganizationMapper as "Address.City".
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

            // The include name follows the entity navigation Salesarticleprice, while the result
            // lands in the DTO's ArticlePrice.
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
                    // Because the prefix ends in a dot, it does not match "Salesarticleprice.X"
                    // paths, which belong to the block above.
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

        public TenderAssociationDTO MapToDTO(Tenderassociation entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public TenderAssociationMapper()
        {
            var param = Expression.Parameter(typeof(Tenderassociation), "e");
            // The tree creates the DTO with its parameterless constructor and binds only the five
            // scalars through their get_/set_ accessors. Projected DTOs therefore hold no related
            // data and have every Has flag false. If a property is renamed, GetMethod finds
            // nothing and constructing the mapper fails.
            expression = Expression.Lambda<Func<Tenderassociation, TenderAssociationDTO>>(
                Expression.MemberInit(// dto
                    Expression.New(typeof(TenderAssociationDTO)),
                    Expression.Bind(
                        typeof(TenderAssociationDTO).GetMethod("set_Version", new Type[] { typeof(int?) }),
                        Expression.Property(param, typeof(Tenderassociation).GetMethod("get_Version", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderAssociationDTO).GetMethod("set_Organization1Id", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderassociation).GetMethod("get_Organization1Id", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderAssociationDTO).GetMethod("set_Organization2Id", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderassociation).GetMethod("get_Organization2Id", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderAssociationDTO).GetMethod("set_ArticlePriceId", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderassociation).GetMethod("get_ArticlePriceId", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderAssociationDTO).GetMethod("set_TenderArticleId", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tenderassociation).GetMethod("get_TenderArticleId", new Type[] {}))
                    )
                ),
                param
            );
        }
    }
}
