/*
 * Translates between the Tabledataarchive entity and TableDataArchiveDTO in both directions, and
 * also provides an expression-tree projection for use in queries. StatMapToEntity copies only
 * scalar columns. StatMapToDTO copies the same columns, then walks the related entities, mapping
 * each one through its own mapper when the DTO's matching Has flag is set and the navigation is
 * loaded. Include paths are passed down one level at a time by stripping the leading navigation
 * name and dot, so nested mappers see paths relative to themselves. MapToEntity and MapToDTO only
 * forward to the static versions, and the constructor builds the projection that SelectorDTO
 * returns.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Implements IMap for this entity/DTO pair. An instance holds nothing but the projection built
    /// in its constructor, so the static mapping methods can be called without creating one.
    /// </summary>
    public class TableDataArchiveMapper : IMap<TableDataArchiveDTO, Tabledataarchive>
    {
        /// <summary>
        /// Projection lambda built once per instance in the constructor and never reassigned. It
        /// binds scalar columns only, so DTOs produced through it carry no related objects or child
        /// lists.
        /// </summary>
        private Expression<Func<Tabledataarchive, TableDataArchiveDTO>> expression;

        /// <summary>
        /// Builds a new entity from the DTO's scalar fields, one to one by name. Navigation
        /// properties and collections are not touched, so the result holds only foreign-key values
        /// such as OrganizationId, not the related objects themselves. A null dto throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static Tabledataarchive StatMapToEntity(TableDataArchiveDTO dto)
        {
            // This field list matches the scalar part of StatMapToDTO and the bindings in the
            // constructor. A column added to one of the three should be added to the other two, or
            // that value stops round-tripping between entity and DTO.
            return new Tabledataarchive
            {
                Id = dto.Id,
                TableheaderarchiveId = dto.TableheaderarchiveId,
                OrganizationId = dto.OrganizationId,
                TerminalId = dto.TerminalId,
                Version = dto.Version,
                Bookdatetime = dto.Bookdatetime,
                WaiterId = dto.WaiterId,
                WaiterteamId = dto.WaiterteamId,
                WaiterpersonId = dto.WaiterpersonId,
                MasterwaiterId = dto.MasterwaiterId,
                MasterwaiterpersonId = dto.MasterwaiterpersonId,
                FinancetypeId = dto.FinancetypeId,
                VatId = dto.VatId,
                BooknbrFrom = dto.BooknbrFrom,
                BooknbrUntil = dto.BooknbrUntil,
                EventNumber = dto.EventNumber,
                BonNumbers = dto.BonNumbers,
                ReferenceId = dto.ReferenceId,
                ArticleId = dto.ArticleId,
                MenucardId = dto.MenucardId,
                SiteId = dto.SiteId,
                Count = dto.Count,
                Amount = dto.Amount,
                PricePerUnit = dto.PricePerUnit,
                Balance = dto.Balance,
                PricelevelId = dto.PricelevelId,
                SortorderId = dto.SortorderId,
                PrintAt = dto.PrintAt,
                Printed = dto.Printed,
                PrintOnhold = dto.PrintOnhold,
                Rebate1Id = dto.Rebate1Id,
                Rebate2Id = dto.Rebate2Id,
                Rebate3Id = dto.Rebate3Id,
                Relevant4balance = dto.Relevant4balance,
                Relevant4billing = dto.Relevant4billing,
                Addinfo = dto.Addinfo,
                Cancellationreason = dto.Cancellationreason,
                Signature = dto.Signature,
                FinanceextendedinfoId = dto.FinanceextendedinfoId,
                SituationId = dto.SituationId,
                Monitordatetime = dto.Monitordatetime,
                Articlename = dto.Articlename,
                CaptiveSupplyFintypeId = dto.CaptiveSupplyFintypeId,
                ProvisionFree = dto.ProvisionFree,
                Coursepriceprint = dto.Coursepriceprint,
                CoursedefentryId = dto.CoursedefentryId,
                OperationsprofileId = dto.OperationsprofileId,
            };
        }

        /// <summary>
        /// Interface entry point. It keeps no state of its own and returns exactly what
        /// StatMapToEntity builds.
        /// </summary>
        public Tabledataarchive MapToEntity(TableDataArchiveDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the same expression object on every call, as built by the constructor. Because
        /// it is an expression tree rather than a compiled delegate, it can be handed to a LINQ
        /// query provider as a Select projection. It binds scalar columns only and does none of the
        /// include handling that StatMapToDTO does.
        /// </summary>
        public Expression<Func<Tabledataarchive, TableDataArchiveDTO>> SelectorDTO
        {
            get { return expression; }
        }

        /// <summary>
        /// Maps an entity to a DTO, then fills in related objects. The DTO is constructed with the
        /// includes list, and the Has flags read below come from that DTO, so the DTO decides which
        /// navigations get mapped. Each related object is mapped only when its flag is set and the
        /// entity's navigation is non-null. Otherwise the DTO property keeps whatever value the DTO
        /// constructor gave it.
        /// </summary>
        public static TableDataArchiveDTO StatMapToDTO(Tabledataarchive entity, List<string> includes)
        {

            // Here includes goes to the DTO constructor; it is used again below to build each
            // branch's sub-list. The scalar properties are copied whatever the include list holds.
            var dto = new TableDataArchiveDTO(includes)
            {
                Id = entity.Id,
                TableheaderarchiveId = entity.TableheaderarchiveId,
                OrganizationId = entity.OrganizationId,
                TerminalId = entity.TerminalId,
                Version = entity.Version,
                Bookdatetime = entity.Bookdatetime,
                WaiterId = entity.WaiterId,
                WaiterteamId = entity.WaiterteamId,
                WaiterpersonId = entity.WaiterpersonId,
                MasterwaiterId = entity.MasterwaiterId,
                MasterwaiterpersonId = entity.MasterwaiterpersonId,
                FinancetypeId = entity.FinancetypeId,
                VatId = entity.VatId,
                BooknbrFrom = entity.BooknbrFrom,
                BooknbrUntil = entity.BooknbrUntil,
                EventNumber = entity.EventNumber,
                BonNumbers = entity.BonNumbers,
                ReferenceId = entity.ReferenceId,
                ArticleId = entity.ArticleId,
                MenucardId = entity.MenucardId,
                SiteId = entity.SiteId,
                Count = entity.Count,
                Amount = entity.Amount,
                PricePerUnit = entity.PricePerUnit,
                Balance = entity.Balance,
                PricelevelId = entity.PricelevelId,
                SortorderId = entity.SortorderId,
                PrintAt = entity.PrintAt,
                Printed = entity.Printed,
                PrintOnhold = entity.PrintOnhold,
                Rebate1Id = entity.Rebate1Id,
                Rebate2Id = entity.Rebate2Id,
                Rebate3Id = entity.Rebate3Id,
                Relevant4balance = entity.Relevant4balance,
                Relevant4billing = entity.Relevant4billing,
                Addinfo = entity.Addinfo,
                Cancellationreason = entity.Cancellationreason,
                Signature = entity.Signature,
                FinanceextendedinfoId = entity.FinanceextendedinfoId,
                SituationId = entity.SituationId,
                Monitordatetime = entity.Monitordatetime,
                Articlename = entity.Articlename,
                CaptiveSupplyFintypeId = entity.CaptiveSupplyFintypeId,
                ProvisionFree = entity.ProvisionFree,
                Coursepriceprint = entity.Coursepriceprint,
                CoursedefentryId = entity.CoursedefentryId,
                OperationsprofileId = entity.OperationsprofileId,
            };

            // Pattern used by every single-object branch below: collect the include entries that
            // start with the navigation name plus a dot, strip that prefix, and pass the remainder
            // to the related mapper. A loaded navigation whose flag is off is skipped. A set flag
            // with a null navigation is also skipped, leaving Organization unset.
            if (dto.HasOr && entity.Organization != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    // Because the prefix includes the dot, a bare "Organization" entry is not
                    // collected, and neither is a name that merely begins with "Organization".
                    // When no entry qualifies, the related mapper receives an empty list.
                    if(include.StartsWith("Organization."))
                    {
                        // "Organization".Length is 12, so Substring(13) drops the name and the
                        // dot. For example, "Organization.X.Y" becomes "X.Y", one level shallower
                        // for the nested mapper.
                        var subInclude = include.Substring("Organization".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                // The organization is mapped with only the paths below it; entries aimed at other
                // navigations never reach the nested mapper.
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subIncludes);
            }
            
            // The entity navigation Salesarticle is written to the DTO's Article property. The
            // prefix matched is the entity name "Salesarticle.", not the DTO property name, so
            // include paths follow entity naming.
            if (dto.HasAr && entity.Salesarticle != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Salesarticle."))
                    {
                        var subInclude = include.Substring("Salesarticle".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Article = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, subIncludes);
            }
            
            // Same pattern. "CancellationreasonNavigation".Length is 28, so Substring(29) strips
            // it. The result goes to CancellationreasonFK, which is separate from the scalar
            // Cancellationreason copied above.
            if (dto.HasCa && entity.CancellationreasonNavigation != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("CancellationreasonNavigation."))
                    {
                        var subInclude = include.Substring("CancellationreasonNavigation".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.CancellationreasonFK = CancellationReasonMapper.StatMapToDTO(entity.CancellationreasonNavigation, subIncludes);
            }
            
            // Fills Financeextendedinfo alongside the scalar FinanceextendedinfoId; both are set
            // when the flag is on and the navigation is loaded.
            if (dto.HasFi && entity.Financeextendedinfo != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Financeextendedinfo."))
                    {
                        var subInclude = include.Substring("Financeextendedinfo".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Financeextendedinfo = FinanceExtendedInfoMapper.StatMapToDTO(entity.Financeextendedinfo, subIncludes);
            }
            
            // Financetype follows the same pattern, mapped through FinanceTypeMapper with the
            // paths under "Financetype.".
            if (dto.HasFin && entity.Financetype != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Financetype."))
                    {
                        var subInclude = include.Substring("Financetype".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Financetype = FinanceTypeMapper.StatMapToDTO(entity.Financetype, subIncludes);
            }
            
            // The entity's Waiter navigation goes to the DTO's Masterwaiter under HasMa.
            // WaiterNavigation, further down, goes to Waiter under HasWa, and both use
            // WaiterMapper. The prefix "Waiter." does not match "WaiterNavigation.X", because the
            // seventh character there is 'N' rather than '.', so each branch receives only its own
            // paths.
            if (dto.HasMa && entity.Waiter != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Waiter."))
                    {
                        var subInclude = include.Substring("Waiter".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, subIncludes);
            }
            // Naturalperson fills Masterwaiterperson under HasMas. "Naturalperson." likewise fails
            // to match "NaturalpersonNavigation." entries, which belong to the Waiterperson
            // branch.
            if (dto.HasMas && entity.Naturalperson != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Naturalperson."))
                    {
                        var subInclude = include.Substring("Naturalperson".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Masterwaiterperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, subIncludes);
            }
            // Menucard follows the same pattern through MenuCardMapper, using the paths under
            // "Menucard.".
            if (dto.HasMe && entity.Menucard != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Menucard."))
                    {
                        var subInclude = include.Substring("Menucard".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Menucard = MenuCardMapper.StatMapToDTO(entity.Menucard, subIncludes);
            }
            
            // The prefix here is "O.", so Substring(2) turns "O.X" into "X". Entries that merely
            // begin with the letter O, such as "Organization.X", do not match, because the second
            // character must be a dot.
            if (dto.HasOp && entity.O != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("O."))
                    {
                        var subInclude = include.Substring("O".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Operationsprofile = OperationsProfileMapper.StatMapToDTO(entity.O, subIncludes);
            }
            // Pricelevel follows the same pattern through PriceLevelMapper, using the paths under
            // "Pricelevel.".
            if (dto.HasPr && entity.Pricelevel != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Pricelevel."))
                    {
                        var subInclude = include.Substring("Pricelevel".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Pricelevel = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, subIncludes);
            }
            // Site and SiteNavigation are both mapped by SiteMapper but land in different DTO
            // properties, Site and Situation. "Site." does not match "SiteNavigation.X", which
            // keeps their include lists apart.
            if (dto.HasSi && entity.Site != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Site."))
                    {
                        var subInclude = include.Substring("Site".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Site = SiteMapper.StatMapToDTO(entity.Site, subIncludes);
            }
            // Fills Situation from SiteNavigation under HasSit, independently of the Site branch
            // above. "SiteNavigation".Length is 14, so Substring(15) strips the name and dot.
            if (dto.HasSit && entity.SiteNavigation != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("SiteNavigation."))
                    {
                        var subInclude = include.Substring("SiteNavigation".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Situation = SiteMapper.StatMapToDTO(entity.SiteNavigation, subIncludes);
            }

            // Sortorder follows the same pattern through SortOrderMapper, using the paths under
            // "Sortorder.".
            if (dto.HasSo && entity.Sortorder != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Sortorder."))
                    {
                        var subInclude = include.Substring("Sortorder".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Sortorder = SortOrderMapper.StatMapToDTO(entity.Sortorder, subIncludes);
            }
            
            // Tableheaderarchive is mapped through TableHeaderArchiveMapper with its own trimmed
            // sub-paths.
            if (dto.HasTa && entity.Tableheaderarchive != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Tableheaderarchive."))
                    {
                        var subInclude = include.Substring("Tableheaderarchive".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Tableheaderarchive = TableHeaderArchiveMapper.StatMapToDTO(entity.Tableheaderarchive, subIncludes);
            }
            
            // Terminal follows the same pattern through TerminalMapper, using the paths under
            // "Terminal.".
            if (dto.HasTe && entity.Terminal != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Terminal."))
                    {
                        var subInclude = include.Substring("Terminal".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Terminal = TerminalMapper.StatMapToDTO(entity.Terminal, subIncludes);
            }
            
            // Vat follows the same pattern through VatMapper, using the paths under "Vat.".
            if (dto.HasVa && entity.Vat != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Vat."))
                    {
                        var subInclude = include.Substring("Vat".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Vat = VatMapper.StatMapToDTO(entity.Vat, subIncludes);
            }
            
            // WaiterNavigation fills the DTO's Waiter. "WaiterNavigation".Length is 16, so
            // Substring(17) removes the name and dot.
            if (dto.HasWa && entity.WaiterNavigation != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("WaiterNavigation."))
                    {
                        var subInclude = include.Substring("WaiterNavigation".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, subIncludes);
            }
            // NaturalpersonNavigation fills Waiterperson through NaturalPersonMapper, the same
            // mapper used for Masterwaiterperson above.
            if (dto.HasWai && entity.NaturalpersonNavigation != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("NaturalpersonNavigation."))
                    {
                        var subInclude = include.Substring("NaturalpersonNavigation".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Waiterperson = NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, subIncludes);
            }
            // Waiterteam follows the same pattern through WaiterTeamMapper, using the paths under
            // "Waiterteam.".
            if (dto.HasWait && entity.Waiterteam != null)
            {
                var subIncludes = new List<string>();
                foreach(var include in includes)
                {
                    if(include.StartsWith("Waiterteam."))
                    {
                        var subInclude = include.Substring("Waiterteam".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Waiterteam = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, subIncludes);
            }
            // The referenced row has the same type, so it is mapped by calling this method
            // recursively. Each level receives only the entries that began with
            // "TabledataarchiveNavigation.", shortened by that prefix. For example,
            // "TabledataarchiveNavigation.TabledataarchiveNavigation" reaches the next level as
            // "TabledataarchiveNavigation".
            if (dto.HasRe && entity.TabledataarchiveNavigation != null)
            {
                var subIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataarchiveNavigation."))
                    {
                        var subInclude = include.Substring("TabledataarchiveNavigation".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }

                // The nested call builds a fresh DTO from the trimmed list, so which of the nested
                // row's navigations get mapped depends on what that DTO makes of the trimmed list,
                // not on this level's flags.
                dto.Reference = StatMapToDTO(entity.TabledataarchiveNavigation, subIncludes);
            }
            // This collection branch is gated by the flag alone. Every child row in
            // InverseTabledataarchiveNavigation is mapped recursively with one shared trimmed
            // list, and the results are placed in Tabledataarchives as a new list.
            if (dto.HasTab)
            {
                var subIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("InverseTabledataarchiveNavigation."))
                    {
                        var subInclude = include.Substring("InverseTabledataarchiveNavigation".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }

                var array = new List<TableDataArchiveDTO>();
                // Children are mapped in the collection's enumeration order, and the DTO list
                // keeps that order. An empty collection yields an empty list rather than leaving
                // the property unset.
                foreach (var item in entity.InverseTabledataarchiveNavigation)
                {
                    array.Add(StatMapToDTO(item, subIncludes));
                }
                // The list is assigned once, after the loop has finished, so the DTO never holds a
                // partly filled list.
                dto.Tabledataarchives = array;
            }
            // Monitoringstatearchives has the same shape as the branch above. Each item goes
            // through MonitoringStateArchiveMapper with the paths found under
            // "Monitoringstatearchives.".
            if (dto.HasMo)
            {
                var subIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Monitoringstatearchives."))
                    {
                        var subInclude = include.Substring("Monitoringstatearchives".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }

                var array = new List<MonitoringStateArchiveDTO>();
                // One DTO is produced per archived monitoring state, in enumeration order; an
                // empty collection gives an empty list.
                foreach (var item in entity.Monitoringstatearchives)
                {
                    array.Add(MonitoringStateArchiveMapper.StatMapToDTO(item, subIncludes));
                }
                dto.Monitoringstatearchives = array;
            }
            // The returned DTO holds every scalar column, plus whichever related objects and child
            // lists the flags and loaded navigations allowed.
            return dto;
        }

        /// <summary>
        /// Interface entry point; forwards to StatMapToDTO with the same includes list, unchanged.
        /// </summary>
        public TableDataArchiveDTO MapToDTO(Tabledataarchive entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds the projection e =&gt; new TableDataArchiveDTO { Id = e.Id, ... } by hand as an
        /// expression tree, binding the same scalar columns that StatMapToDTO copies. It uses the
        /// parameterless DTO constructor, so no includes are passed and none of the navigation
        /// branches exist in this form.
        /// </summary>
        public TableDataArchiveMapper()
        {
            // This is the single lambda parameter shared by every property read in the bindings.
            // Each access reuses this one ParameterExpression instance, which is also the instance
            // listed as the lambda's parameter.
            var e = Expression.Parameter(typeof(Tabledataarchive), "e");
            // Each Bind pairs a DTO setter with the entity getter of the same name. GetMethod
            // looks the setter up by name and exact parameter type, so the type array must match
            // the DTO property's type, for example int? for WaiterteamId and long for
            // Coursepriceprint. A mismatch makes GetMethod return null, and then Bind throws while
            // the mapper is being constructed. The trailing new[] {e} declares the parameter the
            // lambda takes.
            expression = Expression.Lambda<Func<Tabledataarchive, TableDataArchiveDTO>>(Expression.MemberInit(Expression.New(typeof(TableDataArchiveDTO)), //new ()
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Id", new[] {typeof(long)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Id", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_TableheaderarchiveId", new[] {typeof(long)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_TableheaderarchiveId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_OrganizationId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_OrganizationId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_TerminalId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_TerminalId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Version", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Version", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Bookdatetime", new[] {typeof(DateTime)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Bookdatetime", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_WaiterId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_WaiterId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_WaiterteamId", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_WaiterteamId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_WaiterpersonId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_WaiterpersonId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_MasterwaiterId", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_MasterwaiterId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_MasterwaiterpersonId", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_MasterwaiterpersonId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_FinancetypeId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_FinancetypeId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_VatId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_VatId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_BooknbrFrom", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_BooknbrFrom", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_BooknbrUntil", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_BooknbrUntil", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_EventNumber", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_EventNumber", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_BonNumbers", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_BonNumbers", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_ReferenceId", new[] {typeof(long?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_ReferenceId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_ArticleId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_ArticleId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_MenucardId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_MenucardId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_SiteId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_SiteId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Count", new[] {typeof(long?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Count", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Amount", new[] {typeof(long?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Amount", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_PricePerUnit", new[] {typeof(long?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_PricePerUnit", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Balance", new[] {typeof(long?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Balance", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_PricelevelId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_PricelevelId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_SortorderId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_SortorderId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_PrintAt", new[] {typeof(DateTime?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_PrintAt", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Printed", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Printed", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_PrintOnhold", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_PrintOnhold", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Rebate1Id", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Rebate1Id", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Rebate2Id", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Rebate2Id", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Rebate3Id", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Rebate3Id", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Relevant4balance", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Relevant4balance", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Relevant4billing", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Relevant4billing", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Addinfo", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Addinfo", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Cancellationreason", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Cancellationreason", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Signature", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Signature", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_FinanceextendedinfoId", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_FinanceextendedinfoId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_SituationId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_SituationId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Monitordatetime", new[] {typeof(DateTime?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Monitordatetime", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Articlename", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Articlename", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_CaptiveSupplyFintypeId", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_CaptiveSupplyFintypeId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_ProvisionFree", new[] {typeof(string)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_ProvisionFree", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_Coursepriceprint", new[] {typeof(long)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_Coursepriceprint", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_CoursedefentryId", new[] {typeof(int?)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_CoursedefentryId", new Type[]{}))),
                Expression.Bind(typeof(TableDataArchiveDTO).GetMethod("set_OperationsprofileId", new[] {typeof(int)}), Expression.Property(e, typeof(Tabledataarchive).GetMethod("get_OperationsprofileId", new Type[]{})))), new[] {e});

        }
    }
}
