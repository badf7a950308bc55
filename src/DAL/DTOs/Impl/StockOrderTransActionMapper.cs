/*
 * Maps stock order transactions between the entity and the DTO in three ways: DTO to entity,
 * entity to DTO, and as a projection expression. The static StatMap methods do the work, and the
 * instance methods required by IMap pass calls straight to them. StatMapToDTO copies the scalar
 * columns and then fills in the related objects that the DTO flags ask for. For those it hands
 * each nested mapper the include paths below its own prefix. The constructor builds, once per
 * instance, an expression tree that copies the same scalar columns and is exposed through
 * SelectorDTO.
 */
using System;
using quaridex.SyrotecModels.Models;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class StockOrderTransActionMapper
        : IMap<StockOrderTransActionDTO, Stockordertransaction>
    {
        /// <summary>
        /// Set only by the constructor and read back by SelectorDTO. It binds the scalar properties
        /// and no navigation objects.
        /// </summary>
        private Expression<Func<Stockordertransaction, StockOrderTransActionDTO>> expression;

        /// <summary>
        /// Copies only the scalar and foreign-key values. Lager, Mainlager, Stockarticle and Waiter
        /// on the DTO are not carried over, so related entities must be attached or looked up by
        /// their ids. A null dto throws when its first property is read.
        /// </summary>
        public static Stockordertransaction StatMapToEntity(StockOrderTransActionDTO dto)
        {
            return new Stockordertransaction
            {
                  Id = dto.Id, 
                  Version = dto.Version, 
                  OrganizationId = dto.OrganizationId, 
                  Bookdatetime = dto.Bookdatetime, 
                  Zcount = dto.Zcount, 
                  Businessdate = dto.Businessdate, 
                  StockarticleId = dto.StockarticleId, 
                  LagerId = dto.LagerId, 
                  MainlagerId = dto.MainlagerId, 
                  WaiterId = dto.WaiterId, 
                  TerminalId = dto.TerminalId, 
                  Offer = dto.Offer, 
                  Inventur = dto.Inventur, 
                  InventurDiff = dto.InventurDiff, 
                  StockType = dto.StockType, 
                  Transaction = dto.Transaction
            };
        }

        /// <summary>
        /// Instance form required by IMap; it adds no behaviour to the static mapping.
        /// </summary>
        public Stockordertransaction MapToEntity(StockOrderTransActionDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the tree made in the constructor. It can be handed to a LINQ Select so a query
        /// provider builds the DTO from columns. DTOs made this way come from the parameterless
        /// constructor, so they get no include list and no related objects.
        /// </summary>
        public Expression<Func<Stockordertransaction, StockOrderTransActionDTO>> SelectorDTO
        {
            get { return expression; }
        }

        /// <summary>
        /// First copies the same scalar values that StatMapToEntity writes back, then adds each
        /// related object only when its DTO flag is set and the entity's navigation property is not
        /// null.
        /// </summary>
        public static StockOrderTransActionDTO StatMapToDTO(Stockordertransaction entity, List<string> includes)
        {
            // The include list goes to the DTO constructor. The Has flags tested below are read
            // from this DTO.
            StockOrderTransActionDTO dto = new StockOrderTransActionDTO(includes);

            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.Bookdatetime = entity.Bookdatetime;
            dto.Zcount = entity.Zcount;
            dto.Businessdate = entity.Businessdate;
            dto.StockarticleId = entity.StockarticleId;
            dto.LagerId = entity.LagerId;
            dto.MainlagerId = entity.MainlagerId;
            dto.WaiterId = entity.WaiterId;
            dto.TerminalId = entity.TerminalId;
            dto.Offer = entity.Offer;
            dto.Inventur = entity.Inventur;
            dto.InventurDiff = entity.InventurDiff;
            dto.StockType = entity.StockType;
            dto.Transaction = entity.Transaction;

            // Lager is filled from Stockarticlesupergroup, and Mainlager below from
            // StockarticlesupergroupNavigation. Both use the supergroup mapper with their own
            // trimmed include lists.
            if (dto.HasLa && entity.Stockarticlesupergroup!=null) 
            {
                List<string> includes2 = new List<string>();
                // The include loops read the list directly, so a null includes list throws as soon
                // as any of these branches is entered.
                foreach (string inc in includes)
                {
                    if (inc.StartsWith("Stockarticlesupergroup."))
                    {
                        // Adding 1 to the prefix length skips the dot. For example,
                        // "Stockarticlesupergroup.Foo.Bar" becomes "Foo.Bar" for the nested
                        // mapper, and an entry with no dot after the prefix is not passed on.
                        string temp = inc.Substring("Stockarticlesupergroup".Length + 1);
                        includes2.Add(temp);
                    }
                }
                dto.Lager = StockArticlesuperGroupMapper.StatMapToDTO(entity.Stockarticlesupergroup, includes2);
            }
            if (dto.HasMa && entity.StockarticlesupergroupNavigation!=null) 
            {
                List<string> includes2 = new List<string>();
                foreach (string inc in includes)
                {
                    // The prefix match needs the trailing dot. So "Stockarticlesupergroup.X" never
                    // reaches this list, because an N follows the shared part of the name.
                    if (inc.StartsWith("StockarticlesupergroupNavigation."))
                    {
                        string temp = inc.Substring("StockarticlesupergroupNavigation".Length + 1);
                        includes2.Add(temp);
                    }
                }
                dto.Mainlager = StockArticlesuperGroupMapper.StatMapToDTO(entity.StockarticlesupergroupNavigation, includes2);
            }
            if (dto.HasSt && entity.Stockarticle!=null) 
            {
                List<string> includes2 = new List<string>();
                foreach (string inc in includes)
                {
                    // "Stockarticlesupergroup.X" does not match here either: after "Stockarticle"
                    // it has an s, not a dot. Each prefix collects only its own paths.
                    if (inc.StartsWith("Stockarticle."))
                    {
                        string temp = inc.Substring("Stockarticle".Length + 1);
                        includes2.Add(temp);
                    }
                }
                dto.Stockarticle = StockArticleMapper.StatMapToDTO(entity.Stockarticle, includes2);
            }
            if (dto.HasWa && entity.Waiter!=null) 
            {
                List<string> includes2 = new List<string>();
                foreach (string inc in includes)
                {
                    if (inc.StartsWith("Waiter."))
                    {
                        string temp = inc.Substring("Waiter".Length + 1);
                        includes2.Add(temp);
                    }
                }
                // Paths starting with "Waiter." reach WaiterMapper without that segment, so the
                // nesting can go on one level at a time.
                dto.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, includes2);
            }

            return dto;
        }

        /// <summary>
        /// Instance form required by IMap; behaviour is the same as StatMapToDTO.
        /// </summary>
        public StockOrderTransActionDTO MapToDTO(Stockordertransaction entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new StockOrderTransActionDTO { Id = e.Id, ... } by hand as an expression
        /// tree, matching the scalar copy in StatMapToDTO.
        /// </summary>
        public StockOrderTransActionMapper()
        {
            // The single lambda parameter. Every property read below goes through it, and it is
            // passed again when the lambda is closed.
            ParameterExpression e = Expression.Parameter(typeof(Stockordertransaction), "e");
            // Each setter is found by name and exact parameter type, such as int? for MainlagerId.
            // If a property is renamed or its type changes, GetMethod returns null and
            // Expression.Bind throws when the mapper is constructed. A property added to both
            // classes is only projected once a Bind line is added here.
            expression = Expression.Lambda<Func<Stockordertransaction, StockOrderTransActionDTO>>(
                            Expression.MemberInit(Expression.New(typeof(StockOrderTransActionDTO)),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Id", new Type[] { typeof(int) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Id",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Version", new Type[] { typeof(int?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Version",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_OrganizationId",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Bookdatetime", new Type[] { typeof(DateTime) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Bookdatetime",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Zcount", new Type[] { typeof(int) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Zcount",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Businessdate", new Type[] { typeof(DateTime) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Businessdate",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_StockarticleId", new Type[] { typeof(int) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_StockarticleId",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_LagerId", new Type[] { typeof(int) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_LagerId",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_MainlagerId", new Type[] { typeof(int?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_MainlagerId",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_WaiterId", new Type[] { typeof(int?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_WaiterId",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_TerminalId", new Type[] { typeof(int?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_TerminalId",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Offer", new Type[] { typeof(long?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Offer",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Inventur", new Type[] { typeof(long?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Inventur",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_InventurDiff", new Type[] { typeof(long?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_InventurDiff",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_StockType", new Type[] { typeof(string) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_StockType",  new Type[] {  }))),
								Expression.Bind(typeof(StockOrderTransActionDTO).GetMethod("set_Transaction", new Type[] { typeof(long?) }), Expression.Property(e, typeof(Stockordertransaction).GetMethod("get_Transaction",  new Type[] {  }))))
                        , e);
        }
    }
}
