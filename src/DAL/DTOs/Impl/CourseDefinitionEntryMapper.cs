/*
 * Converts between the course definition entry entity and its DTO in three ways. The first is a
 * hand-built expression tree for projecting entities into DTOs inside a query. The second is a
 * static copy from DTO to entity, and the third is a static copy from entity to DTO that also maps
 * requested related objects. MapToEntity and MapToDTO only forward to the static versions. When
 * mapping to a DTO, the includes list decides which relation flags are set and which dotted
 * sub-paths are handed on to the related mappers, so deeper relations are mapped recursively.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System;
using System.Net.Http;

namespace quaridex.DAL.dtos.impl {
    public class CourseDefinitionEntryMapper : IMap<CourseDefinitionEntryDTO, SyrotecModels.Models.Coursedefinitionentry> {
        public SyrotecModels.Models.Coursedefinitionentry MapToEntity(CourseDefinitionEntryDTO dto) {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Built once per mapper instance in the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<SyrotecModels.Models.Coursedefinitionentry, CourseDefinitionEntryDTO>> expression;

        /// <summary>
        /// Because this is an expression tree rather than a compiled delegate, it can be passed to
        /// a LINQ Select over a query provider and translated there. The DTOs it creates come from
        /// the parameterless constructor, so every relation flag on them stays false and their
        /// navigation getters throw.
        /// </summary>
        public Expression<Func<SyrotecModels.Models.Coursedefinitionentry, CourseDefinitionEntryDTO>> SelectorDTO => expression;

        public CourseDefinitionEntryMapper() {
            // Assembles e => new CourseDefinitionEntryDTO { Id = e.Id, ... } by hand, with each
            // Bind pairing a DTO setter and the matching entity getter, both looked up by accessor
            // name. If a property is renamed or changes type, the lookup or the binding fails when
            // the mapper is constructed, not at compile time.
            ParameterExpression e = Expression.Parameter(typeof(SyrotecModels.Models.Coursedefinitionentry), "e");
            // Only the fifteen scalar properties are bound and related objects are never
            // projected. The defaults set by the DTO constructor are overwritten by the bound
            // values.
            expression = Expression.Lambda<Func<SyrotecModels.Models.Coursedefinitionentry, CourseDefinitionEntryDTO>>(
                    Expression.MemberInit(
                            Expression.New(typeof(CourseDefinitionEntryDTO)),

                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_Id", new[] { typeof(int) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_Id", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_OrganizationId", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_DefinitionId", new[] { typeof(int) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_DefinitionId", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_OptionNumber", new[] { typeof(int?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_OptionNumber", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_ArticleoptionId", new[] { typeof(int?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_ArticleoptionId", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_DefaultCount", new[] { typeof(int?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_DefaultCount", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_IsFix", new[] { typeof(string) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_IsFix", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_Addonprice", new[] { typeof(long?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_Addonprice", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_Vatcalcprice", new[] { typeof(long?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_Vatcalcprice", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_MeccodeoptionId", new[] { typeof(int?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_MeccodeoptionId", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_MeccodegroupoptionId", new[] { typeof(int?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_MeccodegroupoptionId", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_Type", new[] { typeof(string) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_Type", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_Acquire", new[] { typeof(string) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_Acquire", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_IsActive", new[] { typeof(string) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_IsActive", new Type[] { })
                                                    )
                                            ),
                            Expression.Bind(typeof(CourseDefinitionEntryDTO).GetMethod("set_SortNumber", new[] { typeof(int?) }), 
                                            Expression.Property(
                                                    e,
                                                    typeof(SyrotecModels.Models.Coursedefinitionentry).GetMethod("get_SortNumber", new Type[] { })
                                                    )
                                            )
                    ),
                    e
            );
        }

        /// <summary>
        /// Copies the fifteen scalar values into a fresh entity. The DTO's related objects are not
        /// read, so no navigation getter is touched and no not-loaded exception can arise here.
        /// </summary>
        public static SyrotecModels.Models.Coursedefinitionentry StatMapToEntity(CourseDefinitionEntryDTO dto) {
            return new global::quaridex.SyrotecModels.Models.Coursedefinitionentry() {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                DefinitionId = dto.DefinitionId,
                OptionNumber = dto.OptionNumber,
                ArticleoptionId = dto.ArticleoptionId,
                DefaultCount = dto.DefaultCount,
                IsFix = dto.IsFix,
                Addonprice = dto.Addonprice,
                Vatcalcprice = dto.Vatcalcprice,
                MeccodeoptionId = dto.MeccodeoptionId,
                MeccodegroupoptionId = dto.MeccodegroupoptionId,
                Type = dto.Type,
                Acquire = dto.Acquire,
                IsActive = dto.IsActive,
                SortNumber = dto.SortNumber
            };
        }

        /// <summary>
        /// Forwards to StatMapToDTO, so instance and static callers get identical results.
        /// </summary>
        public CourseDefinitionEntryDTO MapToDTO(SyrotecModels.Models.Coursedefinitionentry entity, List<string> includes) {
            return StatMapToDTO(entity, includes);
        }

        public static CourseDefinitionEntryDTO StatMapToDTO(SyrotecModels.Models.Coursedefinitionentry entity, List<string> includes) {
            // The includes constructor runs before the object initializer assigns the scalars, so
            // the Has flags are already set for the checks below.
            CourseDefinitionEntryDTO dto = new CourseDefinitionEntryDTO(includes) {
                Id = entity.Id,
                OrganizationId = entity.OrganizationId,
                DefinitionId = entity.DefinitionId,
                OptionNumber = entity.OptionNumber,
                ArticleoptionId = entity.ArticleoptionId,
                DefaultCount = entity.DefaultCount,
                IsFix = entity.IsFix,
                Addonprice = entity.Addonprice,
                Vatcalcprice = entity.Vatcalcprice,
                MeccodeoptionId = entity.MeccodeoptionId,
                MeccodegroupoptionId = entity.MeccodegroupoptionId,
                Type = entity.Type,
                Acquire = entity.Acquire,
                IsActive = entity.IsActive,
                SortNumber = entity.SortNumber
            };

            // A relation is mapped only when it was requested and the entity actually holds it. If
            // it was requested but is null on the entity, the DTO field stays null and its getter
            // returns null instead of throwing.
            if(dto.HasOr && entity.Organization != null) {
				List<string> subIncludes = new List<string>();
				foreach(string i in includes) {
					// Passes include paths one level deeper by stripping the prefix and its dot,
					// so "Organization.Address.City" becomes "Address.City" for
					// OrganizationMapper. A dotted entry reaches the sub mapper only if plain
					// "Organization" is also listed, because the flag check above needs the exact
					// name.
					if(i.StartsWith("Organization.")) {
						string sub = i.Substring("Organization".Length + 1); 
						subIncludes.Add(sub);
					}
				}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subIncludes);
			}

            // The entity's Salesarticle relation fills the DTO's Articleoption property, with
            // sub-paths taken from entries starting with "Salesarticle.".
            if(dto.HasAr && entity.Salesarticle != null) {
				List<string> subIncludes = new List<string>();
				foreach(string i in includes) {
					if(i.StartsWith("Salesarticle.")) {
						string sub = i.Substring("Salesarticle".Length + 1); 
						subIncludes.Add(sub);
					}
				}
				dto.Articleoption = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, subIncludes);
			}

            // The entity's Coursedefinition relation fills the DTO's Definition property.
            if(dto.HasDe && entity.Coursedefinition != null) {
				List<string> subIncludes = new List<string>();
				foreach(string i in includes) {
					if(i.StartsWith("Coursedefinition.")) {
						string sub = i.Substring("Coursedefinition".Length + 1); 
						subIncludes.Add(sub);
					}
				}
				dto.Definition = CourseDefinitionMapper.StatMapToDTO(entity.Coursedefinition, subIncludes);
			}

            // The entity's Meccode relation fills Meccodegroupoption. The prefix test includes the
            // dot, so an entry like "MeccodeNavigation.X" does not match "Meccode." and is not
            // routed into this branch.
            if(dto.HasMe && entity.Meccode != null) {
				List<string> subIncludes = new List<string>();
				foreach(string i in includes) {
					if(i.StartsWith("Meccode.")) {
						string sub = i.Substring("Meccode".Length + 1); 
						subIncludes.Add(sub);
					}
				}
				dto.Meccodegroupoption = MeccodeMapper.StatMapToDTO(entity.Meccode, subIncludes);
			}

            // MeccodeNavigation fills Meccodeoption, using the same MeccodeMapper as the branch
            // above but with its own sub-include list.
            if(dto.HasMec && entity.MeccodeNavigation != null) {
				List<string> subIncludes = new List<string>();
				foreach(string i in includes) {
					if(i.StartsWith("MeccodeNavigation.")) {
						string sub = i.Substring("MeccodeNavigation".Length + 1); 
						subIncludes.Add(sub);
					}
				}
				dto.Meccodeoption = MeccodeMapper.StatMapToDTO(entity.MeccodeNavigation, subIncludes);
			}

            return dto;
        }
    }
}
