/*
 * Converts between the Ddweakcredit entity and DdweakCreditDTO in both directions, and also
 * provides an expression tree for the entity-to-DTO direction. The static Stat methods hold the
 * logic, and the instance methods that IMap requires only forward to them, so callers can use
 * either form. Mapping to the entity copies scalar columns only. Mapping to the DTO copies the
 * same twelve scalars. Then, for each related object that the DTO reports as requested and the
 * entity has loaded, it hands that object to its own mapper, with the include paths trimmed to the
 * part below it. The selector tree is built once per mapper instance, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
	public class DdweakCreditMapper : IMap<DdweakCreditDTO, SyrotecModels.Models.Ddweakcredit>
    	{
        	/// <summary>
        	/// Set in the constructor and only read afterwards through SelectorDTO, so each mapper
        	/// instance holds its own tree.
        	/// </summary>
        	private Expression<Func<Ddweakcredit, DdweakCreditDTO>> expression;
        	
	        /// <summary>
	        /// Copies the twelve scalar values, foreign keys included, but sets no navigation
	        /// property, so the returned entity refers to related rows only by their ids.
	        /// </summary>
	        public static Ddweakcredit StatMapToEntity(DdweakCreditDTO dto)
        	{
            		return new Ddweakcredit
            		{
                		Id = dto.Id,
                		Version = dto.Version,
                		OrganizationId = dto.OrganizationId,
                		DdId = dto.DdId,
        	        	WaiterId = dto.WaiterId,
	                	ArticleId = dto.ArticleId,
                		EventId = dto.EventId,
                		DebitorId = dto.DebitorId,
                		Businessdate = dto.Businessdate,
                		Booked = dto.Booked,
        	        	Drawn = dto.Drawn,
                		Correction = dto.Correction,
               		};
        	}
	        public Ddweakcredit MapToEntity(DdweakCreditDTO dto)        { 
	        	return StatMapToEntity(dto);
            	}

	        /// <summary>
	        /// Returns the tree built in the constructor rather than a compiled delegate, so the
	        /// caller can inspect or compile it.
	        /// </summary>
	        public Expression<Func<Ddweakcredit, DdweakCreditDTO>> SelectorDTO
	        {
        	    get
        	    {
	                return expression;
    	        }
        	}

	        /// <summary>
	        /// includes goes to the DTO constructor and is then scanned again for dotted paths. A
	        /// related object is mapped only when both the DTO flag is set and the entity
	        /// navigation is non-null. Otherwise the DTO property is never assigned.
	        /// </summary>
	        public static DdweakCreditDTO StatMapToDTO(Ddweakcredit entity, List<string> includes)
        	{
		var dto = new DdweakCreditDTO(includes)
            		{
	                	Id = entity.Id,
        	        	Version = entity.Version,
                		OrganizationId = entity.OrganizationId,
                		DdId = entity.DdId,
                		WaiterId = entity.WaiterId,
                		ArticleId = entity.ArticleId,
                		EventId = entity.EventId,
                		DebitorId = entity.DebitorId,
                		Businessdate = entity.Businessdate,
                		Booked = entity.Booked,
                		Drawn = entity.Drawn,
                		Correction = entity.Correction
            		};
            		if (dto.HasOr)
            		{
                		if (entity.Organization != null)
                		{
			                // Collects the remainder of every path under "Organization.". For
			                // "Organization.Debitors.Name", the prefix length 12 plus 1 for the
			                // dot gives Substring(13), which leaves "Debitors.Name". A bare
			                // "Organization" has no dot and is not forwarded, so the nested mapper
			                // gets an empty list when no deeper path is given.
			                var deeperIncludes = new List<string>();
                    			foreach (var include in includes)
                    			{
	                        		if (include.StartsWith("Organization."))
                        			{
                            				var deeperInclude = include.Substring("Organization".Length + 1);
                            				deeperIncludes.Add(deeperInclude);
                        			}
                    			}
                    			dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, deeperIncludes);
                		}
            		}
            		if (dto.HasAr)
            		{
                		if (entity.Salesarticle != null)
                		{
			                var deeperIncludes = new List<string>();
                    			foreach (var include in includes)
                    			{
	                        		// Deeper paths are matched by the entity's navigation name
	                        		// "Salesarticle.", while the mapped result is stored in the
	                        		// DTO's Article property.
	                        		if (include.StartsWith("Salesarticle."))
                        			{
                            				var deeperInclude = include.Substring("Salesarticle".Length + 1);
                            				deeperIncludes.Add(deeperInclude);
                        			}
                    			}
                    			dto.Article = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, deeperIncludes);
                		}
            		}
            		if (dto.HasDe)
            		{
                		if (entity.Debitor != null)
                		{
			                var deeperIncludes = new List<string>();
                    			foreach (var include in includes)
                    			{
	                        		// Same trimming as for Organization: "Debitor.Postaladdress"
	                        		// becomes "Postaladdress" in the list passed to DebitorMapper.
	                        		if (include.StartsWith("Debitor."))
                        			{
                            				var deeperInclude = include.Substring("Debitor".Length + 1);
                            				deeperIncludes.Add(deeperInclude);
                        			}
                    			}
                    			dto.Debitor = DebitorMapper.StatMapToDTO(entity.Debitor, deeperIncludes);
                		}
            		}
            		if (dto.HasWa)
            		{
                		if (entity.Waiter != null)
                		{
			                var deeperIncludes = new List<string>();
                    			foreach (var include in includes)
                    			{
	                        		// Same trimming again, with the "Waiter." prefix, before the
	                        		// list is passed to WaiterMapper.
	                        		if (include.StartsWith("Waiter."))
                        			{
                            				var deeperInclude = include.Substring("Waiter".Length + 1);
                            				deeperIncludes.Add(deeperInclude);
                        			}
                    			}
                    			dto.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, deeperIncludes);
                		}
            		}
            	// Related objects that were not requested or not loaded stay at their defaults on
            	// the returned DTO.
            	return dto;
        	}
	        public DdweakCreditDTO MapToDTO(Ddweakcredit entity, List<string> includes)        { 
	        	return StatMapToDTO(entity, includes);
            	}

        	public DdweakCreditMapper()
        	{
            		// The tree is equivalent to e => new DdweakCreditDTO { Id = e.Id, ...,
            		// Correction = e.Correction }. It uses the parameterless DTO constructor and
            		// binds only the twelve scalars, so navigations are never part of this
            		// projection.
            		ParameterExpression paramExpression = Expression.Parameter(typeof(Ddweakcredit), "e");
            		// Setters and getters are looked up by their accessor method names, such as
            		// "set_Id" and "get_Id". If a property is renamed or removed, GetMethod
            		// returns null, and building the bind or property expression throws when the
            		// mapper is constructed.
            		this.expression = Expression.Lambda<Func<SyrotecModels.Models.Ddweakcredit, DdweakCreditDTO>>(Expression.MemberInit(
                		Expression.New(typeof(DdweakCreditDTO)),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_Id"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_Id"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_Version"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_Version"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_OrganizationId"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_OrganizationId"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_DdId"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_DdId"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_WaiterId"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_WaiterId"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_ArticleId"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_ArticleId"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_EventId"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_EventId"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_DebitorId"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_DebitorId"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_Businessdate"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_Businessdate"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_Booked"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_Booked"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_Drawn"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_Drawn"))),
                		Expression.Bind(typeof(DdweakCreditDTO).GetMethod("set_Correction"), Expression.Property(paramExpression, typeof(Ddweakcredit).GetMethod("get_Correction")))
            		), paramExpression);
        	}
    	}
}
