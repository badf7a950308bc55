/*
 * Converts Tendermecassociation rows into a DTO of four foreign-key ids plus optional related
 * organizations, a Meccode and a sales article price, and back again. Reading an entity starts
 * from a list of include paths. The DTO constructor flags the top-level names, and each flagged
 * relation that the entity actually holds is mapped by its own mapper with the nested paths, minus
 * the prefix. Those flags then gate the navigation getters. The entity direction and the prebuilt
 * query projection carry only the four ids.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class TenderMecAssociationDTO : IDTO
    {
        private OrganizationDTO _Organization1;
        private OrganizationDTO _Organization2;
        private MeccodeDTO _Meccode;
        private SalesArticlePriceDTO _Salesarticleprices;

        /// <summary>
        /// HasOr guards Organization1, HasOrg Organization2, HasMe Meccode and HasSa
        /// Salesarticleprices. Only the includes constructor raises them.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasOrg { get; private set; }
        public bool HasMe { get; private set; }
        public bool HasSa { get; private set; }

        public TenderMecAssociationDTO()
        {

            HasOr = false;
            HasOrg = false;
            HasMe = false;
            HasSa = false;
        }

        /// <summary>
        /// Chaining to this() resets every flag before the loop. Only exact, case-sensitive names
        /// set a flag: for {"Meccode", "Meccode.Group"} only HasMe becomes true. Unknown or dotted
        /// entries are ignored, and a null list throws.
        /// </summary>
        public TenderMecAssociationDTO(List<string> includes) : this()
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
                    case "Meccode":
                        HasMe = true;
                        break;
                    case "Salesarticleprice":
                        HasSa = true;
                        break;
                }
            }
        }

        public int MeccodeId { get; set; }
        public int Organization1Id { get; set; }
        public int SalesarticlepricesId { get; set; }
        public int Organization2Id { get; set; }

        /// <summary>
        /// No id, name or number is offered for comparison, so all three hooks return null.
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
            return "Tendermecassociation";
        }

        public string GetColumns()
        {
            // This column order must match GetValues position by position.
            return "meccode_id, organization1_id, salesarticleprices_id, organization2_id";
        }

        public string GetValues()
        {
            // Example: MeccodeId 12, Organization1Id 3, SalesarticlepricesId 40 and
            // Organization2Id 5 give "12, 3, 40, 5".
            return MeccodeId + ", " + Organization1Id + ", " + SalesarticlepricesId + ", " + Organization2Id;
        }

        public virtual OrganizationDTO Organization1
        {
            get
            {
                // The getter throws unless the relation was requested, so null here means
                // "requested but absent". Setting a value does not raise the flag.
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

        public virtual MeccodeDTO Meccode
        {
            get
            {
                if (!HasMe) { throw new AmadeusClassNotEagerLoadedException(); }
                return _Meccode;
            }
            set { _Meccode = value; }
        }

        public virtual SalesArticlePriceDTO Salesarticleprices
        {
            get
            {
                if (!HasSa) { throw new AmadeusClassNotEagerLoadedException(); }
                return _Salesarticleprices;
            }
            set { _Salesarticleprices = value; }
        }
    }

    public class TenderMecAssociationMapper : IMap<TenderMecAssociationDTO, Tendermecassociation>
    {
        private Expression<Func<Tendermecassociation, TenderMecAssociationDTO>> expression;

        /// <summary>
        /// Only the four ids are copied, and related DTOs are not written back.
        /// </summary>
        public static Tendermecassociation StatMapToEntity(TenderMecAssociationDTO dto)
        {
            return new Tendermecassociation
            {
                MeccodeId = dto.MeccodeId,
                Organization1Id = dto.Organization1Id,
                SalesarticlepricesId = dto.SalesarticlepricesId,
                Organization2Id = dto.Organization2Id
            };
        }

        public Tendermecassociation MapToEntity(TenderMecAssociationDTO dto)
        {
            return StatMapToEntity(dto);
        }
        public Expression<Func<Tendermecassociation, TenderMecAssociationDTO>> SelectorDTO => expression;
        public static TenderMecAssociationDTO StatMapToDTO(Tendermecassociation entity, List<string> includes)
        {

            // The flags are set by the constructor before the initializer copies the ids.
            var dto = new TenderMecAssociationDTO(includes) {
                MeccodeId = entity.MeccodeId,
                Organization1Id = entity.Organization1Id,
                SalesarticlepricesId = entity.SalesarticlepricesId,
                Organization2Id = entity.Organization2Id
            };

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

            // The block needs both the flag and a related row. "Meccode.Group" is passed to
            // MeccodeMapper as "Group".
            if (dto.HasMe && entity.Meccode != null)
            {
                var foreignIncludes = new List<string>();
                foreach (var s in includes)
                {
                    if (s.StartsWith("Meccode."))
                    {
                        var name = s.Substring("Meccode".Length + 1);
                        foreignIncludes.Add(name);
                    }
                }
                dto.Meccode = MeccodeMapper.StatMapToDTO(entity.Meccode, foreignIncludes);
            }

            // The include path and entity navigation are named Salesarticleprice, while the DTO
            // property is Salesarticleprices.
            if (dto.HasSa && entity.Salesarticleprice != null)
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
                dto.Salesarticleprices = SalesArticlePriceMapper.StatMapToDTO(entity.Salesarticleprice, foreignIncludes);
            }

            return dto;
        }

        public TenderMecAssociationDTO MapToDTO(Tendermecassociation entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public TenderMecAssociationMapper()
        {
            var param = Expression.Parameter(typeof(Tendermecassociation), "e");
            // The selector projects the four ids through their get_/set_ accessors into a DTO from
            // the parameterless constructor, so every flag is false and the navigation getters
            // throw. If a property is renamed, GetMethod finds nothing and building the mapper
            // fails.
            expression = Expression.Lambda<Func<Tendermecassociation, TenderMecAssociationDTO>>(
                Expression.MemberInit(// dto
                    Expression.New(typeof(TenderMecAssociationDTO)),
                    Expression.Bind(
                        typeof(TenderMecAssociationDTO).GetMethod("set_MeccodeId", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tendermecassociation).GetMethod("get_MeccodeId", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderMecAssociationDTO).GetMethod("set_Organization1Id", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tendermecassociation).GetMethod("get_Organization1Id", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderMecAssociationDTO).GetMethod("set_SalesarticlepricesId", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tendermecassociation).GetMethod("get_SalesarticlepricesId", new Type[] {}))
                    ),
                    Expression.Bind(
                        typeof(TenderMecAssociationDTO).GetMethod("set_Organization2Id", new Type[] { typeof(int) }),
                        Expression.Property(param, typeof(Tendermecassociation).GetMethod("get_Organization2Id", new Type[] {}))
                    )
                ),
                param
            );
        }
    }
}
