/*
 * Converts between Stockarticledetail entities and StockArticleDetailDTO objects, and also holds
 * an expression tree for entity-to-DTO projection. StatMapToEntity and StatMapToDTO do the copying
 * and the IMap instance methods forward to them. StatMapToDTO copies the twelve scalar columns,
 * then maps Organization and the stock article super group only when the include list names them,
 * handing each child mapper the nested include paths with the parent prefix removed.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class StockArticleDetailMapper : IMap<StockArticleDetailDTO, Stockarticledetail>
    {
        /// <summary>
        /// Built once per instance in the constructor and returned as is by SelectorDTO.
        /// </summary>
        private Expression<Func<Stockarticledetail, StockArticleDetailDTO>> expression;

        /// <summary>
        /// Copies the twelve scalar columns and sets no navigations, so only foreign key values
        /// such as LagerId carry the relations; a null dto throws NullReferenceException.
        /// </summary>
        public static Stockarticledetail StatMapToEntity(StockArticleDetailDTO dto)
        {
 			
            return new Stockarticledetail
            {
                Id = dto.Id,

                Version = dto.Version,

                OrganizationId = dto.OrganizationId,

                IsActive = dto.IsActive,

                LagerId = dto.LagerId,

                StockarticleId = dto.StockarticleId,

                MinimalStock = dto.MinimalStock,

                TargetStock = dto.TargetStock,

                AutoOrder = dto.AutoOrder,

                StockCurrentDay = dto.StockCurrentDay,

                Zcount = dto.Zcount,

                Businessdate = dto.Businessdate
            };
			
        }

        public Stockarticledetail MapToEntity(StockArticleDetailDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Stockarticledetail, StockArticleDetailDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }


        public StockArticleDetailMapper()
        {
            ParameterExpression e = Expression.Parameter(typeof(Stockarticledetail), "e");

            // The DTO is created with its parameterless constructor, so the bindings overwrite its
            // defaults, but HasOr and HasLa stay false and the navigation getters of a projected
            // DTO throw. Accessor names are looked up by string, so renaming a property without
            // updating them makes GetMethod return null and the constructor fail.
            expression = Expression.Lambda<Func<Stockarticledetail, StockArticleDetailDTO>>(Expression.MemberInit(Expression.New(typeof(StockArticleDetailDTO)),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_Id"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_Version"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_OrganizationId"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_IsActive"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_IsActive"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_LagerId"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_LagerId"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_StockarticleId"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_StockarticleId"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_MinimalStock"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_MinimalStock"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_TargetStock"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_TargetStock"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_AutoOrder"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_AutoOrder"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_StockCurrentDay"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_StockCurrentDay"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_Zcount"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_Zcount"))),
               Expression.Bind(typeof(StockArticleDetailDTO).GetMethod("set_Businessdate"), Expression.Property(e, typeof(Stockarticledetail).GetMethod("get_Businessdate")))
               ),
               e
               );
        }

        public static StockArticleDetailDTO StatMapToDTO(Stockarticledetail entity, List<string> includes)
        {
            // Includes must not be null, because the DTO constructor iterates over them; an exact
            // "Organization" or "Stockarticlesupergroup" entry sets the matching flag.
            StockArticleDetailDTO dto = new StockArticleDetailDTO(includes);

            dto.Id = entity.Id;
			
            dto.Version = entity.Version;
			
            dto.OrganizationId = entity.OrganizationId;
			
            dto.IsActive = entity.IsActive;
			
            dto.LagerId = entity.LagerId;
			
            dto.StockarticleId = entity.StockarticleId;
			
            dto.MinimalStock = entity.MinimalStock;
			
            dto.TargetStock = entity.TargetStock;
			
            dto.AutoOrder = entity.AutoOrder;
			
            dto.StockCurrentDay = entity.StockCurrentDay;
			
            dto.Zcount = entity.Zcount;
			
            dto.Businessdate = entity.Businessdate;
			
            // Mapped only when requested and present on the entity; if requested but null,
            // Organization stays null and its getter returns null instead of throwing.
            if (dto.HasOr)
            {
                if(entity.Organization != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Organization."))
                        {
					    	// Removes the name and its dot, so "Organization.Address" is passed on
					    	// as "Address".
					    	string subInclude =	include.Substring("Organization".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Organization =  OrganizationMapper.StatMapToDTO(entity.Organization, childIncludes);
                }
			}

            // The entity's Stockarticlesupergroup fills the DTO's Lager property, and the child
            // includes are taken from paths that start with "Stockarticlesupergroup.".
            if (dto.HasLa)
            {
                if(entity.Stockarticlesupergroup != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Stockarticlesupergroup."))
                        {
					    	string subInclude =	include.Substring("Stockarticlesupergroup".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Lager =  StockArticlesuperGroupMapper.StatMapToDTO(entity.Stockarticlesupergroup, childIncludes);
                }
			}

            return dto;
        }

        /// <summary>
        /// Instance form required by IMap; forwards to the static mapping unchanged.
        /// </summary>
        public StockArticleDetailDTO MapToDTO(Stockarticledetail entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
