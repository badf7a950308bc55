/*
 * Converts between Splitjournal entities and SplitJournalDTO objects in both directions, and also
 * exposes an expression tree that does the entity-to-DTO copy for callers that need a projection
 * rather than a method call. StatMapToEntity and StatMapToDTO do the work, and the instance
 * methods MapToEntity and MapToDTO only forward to them so the class can serve as an IMap. The
 * expression is built once in the constructor and returned unchanged by SelectorDTO. StatMapToDTO
 * copies the scalar columns first, then fills each navigation DTO only when the include list asked
 * for it, passing the nested part of each include path down to the related mapper.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class SplitJournalMapper : IMap<SplitJournalDTO, Splitjournal>
    {
        /// <summary>
        /// Built once per mapper instance in the constructor; every read of SelectorDTO returns
        /// this same tree.
        /// </summary>
        private Expression<Func<Splitjournal, SplitJournalDTO>> expression;

        /// <summary>
        /// Copies the fifteen scalar columns one to one and sets no navigation properties, so the
        /// returned entity carries foreign key values but no related objects; a null dto throws
        /// NullReferenceException.
        /// </summary>
        public static Splitjournal StatMapToEntity(SplitJournalDTO dto)
        {
 			
            return new Splitjournal
            {
                Id = dto.Id,

                OrganizationId = dto.OrganizationId,

                Businessdate = dto.Businessdate,

                Zcount = dto.Zcount,

                Timestamp = dto.Timestamp,

                Source = dto.Source,

                Target = dto.Target,

                TabledataId = dto.TabledataId,

                WaiterId = dto.WaiterId,

                WaiterteamId = dto.WaiterteamId,

                WaiterpersonId = dto.WaiterpersonId,

                MasterwaiterId = dto.MasterwaiterId,

                MasterwaiterpersonId = dto.MasterwaiterpersonId,

                Targetname = dto.Targetname,

                Allarticles = dto.Allarticles
            };
			
        }

        /// <summary>
        /// Instance form required by IMap; it adds nothing to the static mapping.
        /// </summary>
        public Splitjournal MapToEntity(SplitJournalDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the tree built by the constructor, so it is never null once the object exists.
        /// </summary>
        public Expression<Func<Splitjournal, SplitJournalDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }


        public SplitJournalMapper()
        {
            // The single parameter is shared by every property access in the lambda below, which
            // is what makes it one-argument e => new SplitJournalDTO { ... }.
            ParameterExpression e = Expression.Parameter(typeof(Splitjournal), "e");

            // Binds each DTO setter to the matching entity getter by accessor name, building the
            // same member-init expression that a hand-written lambda would compile to; the DTO is
            // created with its parameterless constructor and no navigation is bound, so projected
            // DTOs hold scalars only. If a property is renamed and these strings are not,
            // GetMethod returns null and the constructor throws.
            expression = Expression.Lambda<Func<Splitjournal, SplitJournalDTO>>(Expression.MemberInit(Expression.New(typeof(SplitJournalDTO)),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Id"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_OrganizationId"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Businessdate"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Businessdate"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Zcount"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Zcount"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Timestamp"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Timestamp"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Source"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Source"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Target"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Target"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_TabledataId"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_TabledataId"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_WaiterId"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_WaiterId"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_WaiterteamId"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_WaiterteamId"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_WaiterpersonId"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_WaiterpersonId"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_MasterwaiterId"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_MasterwaiterId"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_MasterwaiterpersonId"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_MasterwaiterpersonId"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Targetname"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Targetname"))),
               Expression.Bind(typeof(SplitJournalDTO).GetMethod("set_Allarticles"), Expression.Property(e, typeof(Splitjournal).GetMethod("get_Allarticles")))
               ),
               e
               );
        }

        public static SplitJournalDTO StatMapToDTO(Splitjournal entity, List<string> includes)
        {
            // The DTO constructor reads includes and sets the Has flags tested below, so includes
            // must not be null and the flags decide which navigations get mapped.
            SplitJournalDTO dto = new SplitJournalDTO(includes);

            dto.Id = entity.Id;
			
            dto.OrganizationId = entity.OrganizationId;
			
            dto.Businessdate = entity.Businessdate;
			
            dto.Zcount = entity.Zcount;
			
            dto.Timestamp = entity.Timestamp;
			
            dto.Source = entity.Source;
			
            dto.Target = entity.Target;
			
            dto.TabledataId = entity.TabledataId;
			
            dto.WaiterId = entity.WaiterId;
			
            dto.WaiterteamId = entity.WaiterteamId;
			
            dto.WaiterpersonId = entity.WaiterpersonId;
			
            dto.MasterwaiterId = entity.MasterwaiterId;
			
            dto.MasterwaiterpersonId = entity.MasterwaiterpersonId;
			
            dto.Targetname = entity.Targetname;
			
            dto.Allarticles = entity.Allarticles;
			
            // A navigation is mapped only when its flag is set and the entity actually holds the
            // related object; if the flag is set but the object is null, the DTO property keeps
            // its default.
            if (dto.HasOr)
            {
                if(entity.Organization != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Organization."))
                        {
					    	// Strips the navigation name and its dot, so
					    	// "Organization.Address.City" becomes "Address.City" for the child
					    	// mapper, which applies the same rule one level down.
					    	string subInclude =	include.Substring("Organization".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Organization =  OrganizationMapper.StatMapToDTO(entity.Organization, childIncludes);
                }
			}

            // The entity's Waiter object is mapped into Masterwaiter, using includes that start
            // with "Waiter."; because the dot is part of the test, paths like "WaiterNavigation.X"
            // or "Waiterteam.X" do not match here.
            if (dto.HasMa)
            {
                if(entity.Waiter != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Waiter."))
                        {
					    	string subInclude =	include.Substring("Waiter".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Masterwaiter =  WaiterMapper.StatMapToDTO(entity.Waiter, childIncludes);
                }
			}

            // Naturalperson is mapped into Masterwaiterperson; "NaturalpersonNavigation.X" does
            // not start with "Naturalperson." so those paths stay with the later block.
            if (dto.HasMas)
            {
                if(entity.Naturalperson != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Naturalperson."))
                        {
					    	string subInclude =	include.Substring("Naturalperson".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Masterwaiterperson =  NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, childIncludes);
                }
			}

            // WaiterNavigation is mapped into Waiter with the same WaiterMapper as above, each
            // block collecting its own child includes from its own prefix.
            if (dto.HasWa)
            {
                if(entity.WaiterNavigation != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("WaiterNavigation."))
                        {
					    	string subInclude =	include.Substring("WaiterNavigation".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Waiter =  WaiterMapper.StatMapToDTO(entity.WaiterNavigation, childIncludes);
                }
			}

            // NaturalpersonNavigation is mapped into Waiterperson through NaturalPersonMapper.
            if (dto.HasWai)
            {
                if(entity.NaturalpersonNavigation != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("NaturalpersonNavigation."))
                        {
					    	string subInclude =	include.Substring("NaturalpersonNavigation".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Waiterperson =  NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, childIncludes);
                }
			}

            // Waiterteam is mapped through WaiterTeamMapper with includes that start with
            // "Waiterteam.".
            if (dto.HasWait)
            {
                if(entity.Waiterteam != null)
                {
                    List<string> childIncludes = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Waiterteam."))
                        {
					    	string subInclude =	include.Substring("Waiterteam".Length + 1);
						    childIncludes.Add(subInclude);
						}
				    }
                    dto.Waiterteam =  WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, childIncludes);
                }
			}

            return dto;
        }

        /// <summary>
        /// Instance form required by IMap; forwards to the static mapping unchanged.
        /// </summary>
        public SplitJournalDTO MapToDTO(Splitjournal entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
