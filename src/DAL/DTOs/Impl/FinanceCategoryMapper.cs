/*
 * Converts between the Financecategory entity and FinanceCategoryDTO. StatMapToEntity copies the
 * scalar columns into a new entity. StatMapToDTO copies them the other way, then maps the
 * Organization reference and the Financetypes collection only when the DTO's include flags ask for
 * them. The constructor builds an expression tree that does the same scalar copy for query
 * projection. The instance methods only forward to the static versions, so both paths give the
 * same results.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class FinanceCategoryMapper : IMap<FinanceCategoryDTO, SyrotecModels.Models.Financecategory>
    {
        /// <summary>
        /// Built once in the constructor and never reassigned, so every read of SelectorDTO returns
        /// the same tree.
        /// </summary>
        private System.Linq.Expressions.Expression<Func<SyrotecModels.Models.Financecategory, FinanceCategoryDTO>> expression;

        /// <summary>
        /// Copies only the ten scalar properties, so related rows are never written through this
        /// path. A null dto throws NullReferenceException on the first property read.
        /// </summary>
        public static SyrotecModels.Models.Financecategory StatMapToEntity(FinanceCategoryDTO dto)
        {
            return new SyrotecModels.Models.Financecategory
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                Cattype = dto.Cattype,
                FixedNumber = dto.FixedNumber,
            };

        }
        public SyrotecModels.Models.Financecategory MapToEntity(FinanceCategoryDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public System.Linq.Expressions.Expression<Func<SyrotecModels.Models.Financecategory, FinanceCategoryDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// Scalar fields are always copied. Related data is copied only when the DTO built from
        /// includes reports the matching flag. Dotted include paths are cut down by one level and
        /// handed to the nested mapper.
        /// </summary>
        public static FinanceCategoryDTO StatMapToDTO(SyrotecModels.Models.Financecategory entity, List<string> includes)
        {
            FinanceCategoryDTO dto = new FinanceCategoryDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.Cattype = entity.Cattype;
            dto.FixedNumber = entity.FixedNumber;
            // The entity-side null check leaves dto.Organization unassigned when the flag is set
            // but the entity has no organization, instead of passing null to the nested mapper.
            if (dto.HasOr && entity.Organization != null) {
                List<string> ___joinpartslistor = new List<string>();
                // Collects only paths under this navigation. An include that is exactly
                // "Organization", with no dot, does not match, so the nested mapper gets an empty
                // list and maps nothing deeper.
                foreach (string s in includes)
                {
                    if (s.StartsWith("Organization."))
                    {
                        // "Organization".Length is 12, so Substring(13) drops the name and the
                        // dot. "Organization.Country" becomes "Country", and "Organization.A.B"
                        // becomes "A.B" for the next level to split again.
                        string rest = s.Substring("Organization".Length + 1);
                        ___joinpartslistor.Add(rest);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, ___joinpartslistor);
            }
            // Each loaded Financetype is mapped with the same stripped include list, so every
            // child gets the same nested relations. An empty collection gives an empty list rather
            // than leaving the property unassigned.
            if (dto.HasFi) {
                List<string> ___joinpartslistfi = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Financetypes."))
                    {
                        string rest = s.Substring("Financetypes".Length + 1);
                        ___joinpartslistfi.Add(rest);
                    }
                }
                List<FinanceTypeDTO> Financetypes;
                {
                    Financetypes = new List<FinanceTypeDTO>();
                    foreach(var ii in entity.Financetypes)
                    {
                        Financetypes.Add(FinanceTypeMapper.StatMapToDTO(ii, ___joinpartslistfi));
                    }
                    dto.Financetypes = Financetypes;
                }
            }
            return dto;
        }
        public FinanceCategoryDTO MapToDTO(SyrotecModels.Models.Financecategory entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds the equivalent of e =&gt; new FinanceCategoryDTO { Id = e.Id, Version =
        /// e.Version, ... } by hand, and passes no include list to the DTO. Each setter is looked
        /// up by name with an exact parameter type. If a type listed here stops matching the DTO
        /// property, GetMethod returns null and Expression.Bind throws while the mapper is
        /// constructed. Because it is an expression tree and not a compiled delegate, the selector
        /// can be passed to Queryable.Select so a LINQ provider can translate the projection.
        /// </summary>
        public FinanceCategoryMapper()
        {
            var e = System.Linq.Expressions.Expression.Parameter(typeof(SyrotecModels.Models.Financecategory), "e");
            this.expression = System.Linq.Expressions.Expression.Lambda<Func<SyrotecModels.Models.Financecategory, FinanceCategoryDTO>>(
                System.Linq.Expressions.Expression.MemberInit(
                    System.Linq.Expressions.Expression.New(typeof(FinanceCategoryDTO)),
                    new System.Linq.Expressions.MemberBinding[] {
                                System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_Id", new Type[] { typeof(int) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_Id", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_Version", new Type[] { typeof(int?) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_Version", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_OrganizationId", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_IsActive", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_IsActive", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_Number", new Type[] { typeof(int) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_Number", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_Name", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_Name", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_Description", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_Description", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_Image", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_Image", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_Cattype", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_Cattype", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceCategoryDTO).GetMethod("set_FixedNumber", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financecategory).GetMethod("get_FixedNumber", new Type[] { }))
                                )
                    }
                ), e);
        }
    }

}
