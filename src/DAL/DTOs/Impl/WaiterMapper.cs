/*
 * Converts between the Waiter entity and WaiterDTO in both directions. StatMapToEntity copies
 * eighteen scalar columns from a DTO into a new entity. StatMapToDTO copies the same columns back,
 * then follows each related object or collection whose Has flag is set on the new DTO by calling
 * that type's own static mapper. The includes list is passed down the graph: each nested mapper
 * receives only the entries that start with its navigation name and a dot, with that prefix
 * removed. A separate expression tree is built in the constructor and exposed as SelectorDTO; it
 * projects only the scalar columns and never follows navigations.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// The instance members only forward to static ones. Other mappers can therefore call
    /// StatMapToDTO directly without an instance, as this class does with OrganizationMapper,
    /// TerminalMapper and the rest.
    /// </summary>
    public class WaiterMapper : IMap<WaiterDTO, Waiter>
    {
        /// <summary>
        /// Holds the projection built once in the constructor. It is not reassigned afterwards, so
        /// every SelectorDTO read on the same mapper returns the same tree.
        /// </summary>
        Expression<Func<Waiter, WaiterDTO>> expression;
        
        /// <summary>
        /// Builds a new Waiter from the DTO's scalar values only. The DTO's navigation objects and
        /// lists are not read, so relations reach the entity only through the id columns
        /// (OrganizationId, ProfileId, PersonId, WaiterroleId, Waiterteam1Id). A null dto throws
        /// NullReferenceException at the first member read.
        /// </summary>
        public static Waiter StatMapToEntity(WaiterDTO dto)
        {
            return new Waiter
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                Master = dto.Master,
                ProfileId = dto.ProfileId,
                PersonId = dto.PersonId,
                WaiterroleId = dto.WaiterroleId,
                Waiterteam1Id = dto.Waiterteam1Id,
                Waiterteam1Role = dto.Waiterteam1Role,
                Parameters = dto.Parameters,
                IsPublic = dto.IsPublic,
                Drawer = dto.Drawer,
                ProvisionPercent = dto.ProvisionPercent
            };
        }
        /// <summary>
        /// Same result as StatMapToEntity; this is the IMap entry point.
        /// </summary>
        public Waiter MapToEntity(WaiterDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// Returns the tree built in the constructor. A LINQ query provider can translate it into a
        /// select of the scalar columns. StatMapToDTO, by contrast, runs in memory on loaded
        /// entities and can descend into relations.
        /// </summary>
        public Expression<Func<Waiter, WaiterDTO>> SelectorDTO => expression;
        /// <summary>
        /// includes holds dotted paths relative to this Waiter, such as "Organization.Address".
        /// Each branch below that runs passes the remainder of its matching paths on to the related
        /// mapper, which repeats the same scheme one level down.
        /// </summary>
        public static WaiterDTO StatMapToDTO(Waiter entity,List<string> includes)
        {
            // The DTO is created from includes before anything is copied, because every branch
            // below tests a Has property on this object rather than searching the list itself.
            var dto = new WaiterDTO(includes);
            
            // Keep this scalar block in step with StatMapToEntity and with the constructor's
            // expression. A column added to only one of the three is dropped in the other
            // directions.
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.Master = entity.Master;
            dto.ProfileId = entity.ProfileId;
            dto.PersonId = entity.PersonId;
            dto.WaiterroleId = entity.WaiterroleId;
            dto.Waiterteam1Id = entity.Waiterteam1Id;
            dto.Waiterteam1Role = entity.Waiterteam1Role;
            dto.Parameters = entity.Parameters;
            dto.IsPublic = entity.IsPublic;
            dto.Drawer = entity.Drawer;
            dto.ProvisionPercent = entity.ProvisionPercent;

            // Single related objects are mapped only when their flag is set and the entity's
            // reference is non-null. Otherwise the DTO property keeps the value it had after
            // construction.
            if(dto.HasOr )
            { 
                if (entity.Organization!=null) {
                    // Narrows includes to the Organization subtree. For example,
                    // "Organization.Address.City" passes the test, and Substring(12 + 1) yields
                    // "Address.City". A bare "Organization" has no dot, so it fails the test and
                    // contributes nothing.
                    List<string> localIncludes = new List<string>();
                    foreach (var include in includes)
                    {
                        // StartsWith(string) with no StringComparison compares using the current
                        // culture and is case-sensitive, so "organization.Address" is not
                        // forwarded.
                        if(include.StartsWith("Organization."))
                        {
                            // The + 1 skips the dot that the StartsWith test guarantees is
                            // present, so Substring stays within the string. An entry that is
                            // exactly "Organization." becomes an empty string in the list.
                            var localInclude=include.Substring("Organization".Length + 1);
                            localIncludes.Add(localInclude);
                        }
                    }
                // localIncludes may be empty here. In that case the nested mapper receives an
                // empty list and maps only its own scalars, unless its DTO sets flags some other
                // way.
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization,localIncludes); 
                } 
            }    
            if(dto.HasPe )
            { 
                // Paths must use the entity property name "Naturalperson." even though the result
                // is stored in dto.Person.
                if (entity.Naturalperson!=null) {
                    List<string> localIncludes = new List<string>();
                    foreach (var include in includes)
                    {
                        if(include.StartsWith("Naturalperson."))
                        {
                            var localInclude=include.Substring("Naturalperson".Length + 1);
                            localIncludes.Add(localInclude);
                        }
                    }
                // The nested person mapper receives only the Naturalperson subtree, so sibling
                // paths such as "Organization.X" never reach it.
                dto.Person = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson,localIncludes); 
                } 
            }    
            if(dto.HasPr )
            { 
                // The prefix is "Operationsprofile.", and the mapped object lands in dto.Profile.
                if (entity.Operationsprofile!=null) {
                    List<string> localIncludes = new List<string>();
                    foreach (var include in includes)
                    {
                        if(include.StartsWith("Operationsprofile."))
                        {
                            var localInclude=include.Substring("Operationsprofile".Length + 1);
                            localIncludes.Add(localInclude);
                        }
                    }
                dto.Profile = OperationsProfileMapper.StatMapToDTO(entity.Operationsprofile,localIncludes); 
                } 
            }    
            if(dto.HasWa )
            { 
                // Same scheme for the waiter role, stored in dto.Waiterrole.
                if (entity.Waiterrole!=null) {
                    List<string> localIncludes = new List<string>();
                    foreach (var include in includes)
                    {
                        if(include.StartsWith("Waiterrole."))
                        {
                            var localInclude=include.Substring("Waiterrole".Length + 1);
                            localIncludes.Add(localInclude);
                        }
                    }
                dto.Waiterrole = WaiterRoleMapper.StatMapToDTO(entity.Waiterrole,localIncludes); 
                } 
            }    
            if(dto.HasWai )
            { 
                // Paths use "Waiterteam." as the prefix, not "Waiterteam1.", although the result
                // goes to dto.Waiterteam1.
                if (entity.Waiterteam!=null) {
                    List<string> localIncludes = new List<string>();
                    foreach (var include in includes)
                    {
                        if(include.StartsWith("Waiterteam."))
                        {
                            var localInclude=include.Substring("Waiterteam".Length + 1);
                            localIncludes.Add(localInclude);
                        }
                    }
                dto.Waiterteam1 = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam,localIncludes); 
                } 
            }    
            // Collection relations start here. Each branch builds its own narrowed include list,
            // assigns a new empty DTO list, and maps every element. The entity collection is not
            // checked for null, so when the flag is set it must be non-null or the foreach throws
            // NullReferenceException.
            if(dto.HasDo )
            { 
                // This list is rebuilt per branch rather than shared. A path for one collection
                // therefore cannot reach another collection's mapper, even when both use the same
                // mapper type.
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("DocumentrunningnumbersarchiveWaiters."))
                    {
                        var localInclude=include.Substring("DocumentrunningnumbersarchiveWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                // A new list is assigned whenever the flag is set, so an empty entity collection
                // gives an empty list rather than null.
                dto.DocumentrunningnumbersarchivesMasterwaiter = new List<DocumentRunningNumbersArchiveDTO>(); 
                // Elements are mapped in the entity collection's enumeration order, and all of
                // them receive the same localIncludes list.
                foreach (var element in entity.DocumentrunningnumbersarchiveWaiters)
                {
                    dto.DocumentrunningnumbersarchivesMasterwaiter.Add(DocumentRunningNumbersArchiveMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Slip state archives follow the same pattern with the prefix "Slipstatearchives.".
            // The trailing dot keeps it from matching paths that begin "Slipstates.", which a
            // later branch handles.
            if(dto.HasSl )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Slipstatearchives."))
                    {
                        var localInclude=include.Substring("Slipstatearchives".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Slipstatearchives = new List<SlipStateArchiveDTO>(); 
                foreach (var element in entity.Slipstatearchives)
                {
                    dto.Slipstatearchives.Add(SlipStateArchiveMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // "TabledataWaiterNavigations." feeds dto.TabledatasWaiter, while a later branch uses
            // "TabledataWaiters." for dto.TabledatasMasterwaiter. Neither prefix is a prefix of
            // the other, so each path reaches exactly one of the two lists.
            if(dto.HasTa )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("TabledataWaiterNavigations."))
                    {
                        var localInclude=include.Substring("TabledataWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.TabledatasWaiter = new List<TableDataDTO>(); 
                foreach (var element in entity.TabledataWaiterNavigations)
                {
                    dto.TabledatasWaiter.Add(TableDataMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // ElPaySlipMapper is also used further down for ElpayslipWaiterNavigations.
            // "ElpayslipWaiters." and "ElpayslipWaiterNavigations." diverge after
            // "ElpayslipWaiter", so their include lists stay separate.
            if(dto.HasEl )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("ElpayslipWaiters."))
                    {
                        var localInclude=include.Substring("ElpayslipWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.ElpayslipsMasterwaiter = new List<ElPaySlipDTO>(); 
                foreach (var element in entity.ElpayslipWaiters)
                {
                    dto.ElpayslipsMasterwaiter.Add(ElPaySlipMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // "Tableheaderarchives." and "Tableheaders." share the start "Tableheader" but diverge
            // before the dot, so archive paths never reach the live table header branch.
            if(dto.HasTab )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Tableheaderarchives."))
                    {
                        var localInclude=include.Substring("Tableheaderarchives".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Tableheaderarchives = new List<TableHeaderArchiveDTO>(); 
                foreach (var element in entity.Tableheaderarchives)
                {
                    dto.Tableheaderarchives.Add(TableHeaderArchiveMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the second collection mapped by DocumentRunningNumbersArchiveMapper. Its
            // prefix differs from "DocumentrunningnumbersarchiveWaiters." at the letter after
            // "Waiter", so the two lists are filtered independently.
            if(dto.HasDoc )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("DocumentrunningnumbersarchiveWaiterNavigations."))
                    {
                        var localInclude=include.Substring("DocumentrunningnumbersarchiveWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.DocumentrunningnumbersarchivesWaiter = new List<DocumentRunningNumbersArchiveDTO>(); 
                foreach (var element in entity.DocumentrunningnumbersarchiveWaiterNavigations)
                {
                    dto.DocumentrunningnumbersarchivesWaiter.Add(DocumentRunningNumbersArchiveMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Table data archives are split across two lists the same way as table data. This one
            // uses "TabledataarchiveWaiters." and fills dto.TabledataarchivesMasterwaiter.
            if(dto.HasTabl )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("TabledataarchiveWaiters."))
                    {
                        var localInclude=include.Substring("TabledataarchiveWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.TabledataarchivesMasterwaiter = new List<TableDataArchiveDTO>(); 
                foreach (var element in entity.TabledataarchiveWaiters)
                {
                    dto.TabledataarchivesMasterwaiter.Add(TableDataArchiveMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Team memberships are a collection on the entity, separate from the single Waiterteam
            // reference handled above. Their paths use the prefix "Waiterteammemberships.".
            if(dto.HasWait )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Waiterteammemberships."))
                    {
                        var localInclude=include.Substring("Waiterteammemberships".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Waiterteammemberships = new List<WaiterTeamMemberShipDTO>(); 
                foreach (var element in entity.Waiterteammemberships)
                {
                    dto.Waiterteammemberships.Add(WaiterTeamMemberShipMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Same pattern for Ddweakcredits. With an empty includes list, this loop adds nothing,
            // and each credit is still mapped with an empty list.
            if(dto.HasDd )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Ddweakcredits."))
                    {
                        var localInclude=include.Substring("Ddweakcredits".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Ddweakcredits = new List<DdweakCreditDTO>(); 
                foreach (var element in entity.Ddweakcredits)
                {
                    dto.Ddweakcredits.Add(DdweakCreditMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Terminals use the prefix "Terminals."; for example, "Terminals.Printer" becomes
            // "Printer" for TerminalMapper.
            if(dto.HasTe )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Terminals."))
                    {
                        var localInclude=include.Substring("Terminals".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Terminals = new List<TerminalDTO>(); 
                foreach (var element in entity.Terminals)
                {
                    dto.Terminals.Add(TerminalMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the master-waiter side of table data and reuses TableDataMapper. It has its
            // own filtered list, unrelated to the one built for TabledataWaiterNavigations.
            if(dto.HasTable )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("TabledataWaiters."))
                    {
                        var localInclude=include.Substring("TabledataWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.TabledatasMasterwaiter = new List<TableDataDTO>(); 
                foreach (var element in entity.TabledataWaiters)
                {
                    dto.TabledatasMasterwaiter.Add(TableDataMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the second ElPaySlipMapper branch. It fills dto.ElpayslipsWaiter, and the
            // earlier branch fills dto.ElpayslipsMasterwaiter.
            if(dto.HasElp )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("ElpayslipWaiterNavigations."))
                    {
                        var localInclude=include.Substring("ElpayslipWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.ElpayslipsWaiter = new List<ElPaySlipDTO>(); 
                foreach (var element in entity.ElpayslipWaiterNavigations)
                {
                    dto.ElpayslipsWaiter.Add(ElPaySlipMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // The include prefix is "AmadeussessionWaiterNavigations.", but the elements are read
            // from entity.SyrotecsessionWaiterNavigations and stored in dto.AmadeussessionsWaiter.
            // Callers must write paths with the prefix as it appears here.
            if(dto.HasAm )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("AmadeussessionWaiterNavigations."))
                    {
                        var localInclude=include.Substring("AmadeussessionWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.AmadeussessionsWaiter = new List<AmadeusSessionDTO>(); 
                foreach (var element in entity.SyrotecsessionWaiterNavigations)
                {
                    dto.AmadeussessionsWaiter.Add(AmadeusSessionMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Waiter balances follow the standard collection pattern, with the prefix
            // "Waiterbalances.".
            if(dto.HasWaite )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Waiterbalances."))
                    {
                        var localInclude=include.Substring("Waiterbalances".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Waiterbalances = new List<WaiterBalanceDTO>(); 
                foreach (var element in entity.Waiterbalances)
                {
                    dto.Waiterbalances.Add(WaiterBalanceMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // "DocumentrunningnumberWaiters." is not a prefix of
            // "DocumentrunningnumbersarchiveWaiters." because the archive name has an "s" after
            // "number". Paths for live running numbers and for archives therefore do not mix.
            if(dto.HasDocu )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("DocumentrunningnumberWaiters."))
                    {
                        var localInclude=include.Substring("DocumentrunningnumberWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.DocumentrunningnumbersMasterwaiter = new List<DocumentRunningNumberDTO>(); 
                foreach (var element in entity.DocumentrunningnumberWaiters)
                {
                    dto.DocumentrunningnumbersMasterwaiter.Add(DocumentRunningNumberMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Split journals are split into two lists, and this branch fills
            // dto.SplitjournalsWaiter. The "SplitjournalWaiters." branch below fills the
            // master-waiter list.
            if(dto.HasSp )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("SplitjournalWaiterNavigations."))
                    {
                        var localInclude=include.Substring("SplitjournalWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.SplitjournalsWaiter = new List<SplitJournalDTO>(); 
                foreach (var element in entity.SplitjournalWaiterNavigations)
                {
                    dto.SplitjournalsWaiter.Add(SplitJournalMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Close-business logs likewise use two lists. This branch reads
            // entity.ClosebusinesslogWaiters into dto.ClosebusinesslogsMasterwaiter.
            if(dto.HasCl )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("ClosebusinesslogWaiters."))
                    {
                        var localInclude=include.Substring("ClosebusinesslogWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.ClosebusinesslogsMasterwaiter = new List<CloseBusinesslogDTO>(); 
                foreach (var element in entity.ClosebusinesslogWaiters)
                {
                    dto.ClosebusinesslogsMasterwaiter.Add(CloseBusinesslogMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // VAT change journals come in a pair as well. This branch uses the Navigations prefix
            // and fills dto.VatchangejournalsWaiter.
            if(dto.HasVa )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("VatchangejournalWaiterNavigations."))
                    {
                        var localInclude=include.Substring("VatchangejournalWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.VatchangejournalsWaiter = new List<VatChangeJournalDTO>(); 
                foreach (var element in entity.VatchangejournalWaiterNavigations)
                {
                    dto.VatchangejournalsWaiter.Add(VatChangeJournalMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the master-waiter half of the split journal pair. Its prefix diverges from
            // "SplitjournalWaiterNavigations." right after "SplitjournalWaiter".
            if(dto.HasSpl )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("SplitjournalWaiters."))
                    {
                        var localInclude=include.Substring("SplitjournalWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.SplitjournalsMasterwaiter = new List<SplitJournalDTO>(); 
                foreach (var element in entity.SplitjournalWaiters)
                {
                    dto.SplitjournalsMasterwaiter.Add(SplitJournalMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the master-waiter half of the VAT change journal pair. It is independent of
            // the branch above even though both call VatChangeJournalMapper.
            if(dto.HasVat )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("VatchangejournalWaiters."))
                    {
                        var localInclude=include.Substring("VatchangejournalWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.VatchangejournalsMasterwaiter = new List<VatChangeJournalDTO>(); 
                foreach (var element in entity.VatchangejournalWaiters)
                {
                    dto.VatchangejournalsMasterwaiter.Add(VatChangeJournalMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the Navigations half of the table data archive pair, stored in
            // dto.TabledataarchivesWaiter.
            if(dto.HasTabled )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("TabledataarchiveWaiterNavigations."))
                    {
                        var localInclude=include.Substring("TabledataarchiveWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.TabledataarchivesWaiter = new List<TableDataArchiveDTO>(); 
                foreach (var element in entity.TabledataarchiveWaiterNavigations)
                {
                    dto.TabledataarchivesWaiter.Add(TableDataArchiveMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Live slip states use "Slipstates.". That prefix does not match "Slipstatearchives."
            // paths, because "Slipstate" is followed by "s" in one and "a" in the other.
            if(dto.HasSli )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Slipstates."))
                    {
                        var localInclude=include.Substring("Slipstates".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Slipstates = new List<SlipStateDTO>(); 
                foreach (var element in entity.Slipstates)
                {
                    dto.Slipstates.Add(SlipStateMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the Navigations half of the close-business log pair, reusing
            // CloseBusinesslogMapper with its own filtered list.
            if(dto.HasClo )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("ClosebusinesslogWaiterNavigations."))
                    {
                        var localInclude=include.Substring("ClosebusinesslogWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.ClosebusinesslogsWaiter = new List<CloseBusinesslogDTO>(); 
                foreach (var element in entity.ClosebusinesslogWaiterNavigations)
                {
                    dto.ClosebusinesslogsWaiter.Add(CloseBusinesslogMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Live table headers use the prefix "Tableheaders.", distinct from the archive branch
            // above.
            if(dto.HasTableh )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Tableheaders."))
                    {
                        var localInclude=include.Substring("Tableheaders".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Tableheaders = new List<TableHeaderDTO>(); 
                foreach (var element in entity.Tableheaders)
                {
                    dto.Tableheaders.Add(TableHeaderMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // Stock order transactions are mapped with the prefix "Stockordertransactions.".
            if(dto.HasSt )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Stockordertransactions."))
                    {
                        var localInclude=include.Substring("Stockordertransactions".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Stockordertransactions = new List<StockOrderTransActionDTO>(); 
                foreach (var element in entity.Stockordertransactions)
                {
                    dto.Stockordertransactions.Add(StockOrderTransActionMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the Navigations half of the document running number pair. It fills
            // dto.DocumentrunningnumbersWaiter, while the earlier branch fills the master-waiter
            // list.
            if(dto.HasDocum )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("DocumentrunningnumberWaiterNavigations."))
                    {
                        var localInclude=include.Substring("DocumentrunningnumberWaiterNavigations".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.DocumentrunningnumbersWaiter = new List<DocumentRunningNumberDTO>(); 
                foreach (var element in entity.DocumentrunningnumberWaiterNavigations)
                {
                    dto.DocumentrunningnumbersWaiter.Add(DocumentRunningNumberMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // The prefix is "AmadeussessionWaiters.", but the elements come from
            // entity.SyrotecsessionWaiters and are stored in dto.AmadeussessionsMasterwaiter,
            // mirroring the Navigations branch above.
            if(dto.HasAma )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("AmadeussessionWaiters."))
                    {
                        var localInclude=include.Substring("AmadeussessionWaiters".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.AmadeussessionsMasterwaiter = new List<AmadeusSessionDTO>(); 
                foreach (var element in entity.SyrotecsessionWaiters)
                {
                    dto.AmadeussessionsMasterwaiter.Add(AmadeusSessionMapper.StatMapToDTO(element,localIncludes));
                }
            }
            // This is the last relation. After it, every flagged relation has been copied.
            if(dto.HasSa )
            { 
                List<string> localIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if(include.StartsWith("Salesarticleddmodes."))
                    {
                        var localInclude=include.Substring("Salesarticleddmodes".Length + 1);
                        localIncludes.Add(localInclude);
                    }
                }
                dto.Salesarticleddmodes = new List<SalesArticleDdmodeDTO>(); 
                foreach (var element in entity.Salesarticleddmodes)
                {
                    dto.Salesarticleddmodes.Add(SalesArticleDdmodeMapper.StatMapToDTO(element,localIncludes));
                }
            }

            // Relations whose flag was clear are left exactly as WaiterDTO's constructor set them.
            return dto;
        }
        /// <summary>
        /// IMap entry point; returns the same result as StatMapToDTO for the same arguments.
        /// </summary>
        public WaiterDTO MapToDTO(Waiter entity, List<string> includes)
        {
            return StatMapToDTO(entity,includes);
        }


        
        /// <summary>
        /// Builds the projection once per mapper instance. It creates WaiterDTO with the
        /// parameterless constructor and an object initializer, so no includes reach it and no
        /// relation is populated through it.
        /// </summary>
        public WaiterMapper()
        {
            // Kept as an expression tree rather than a delegate so a query provider can read its
            // structure. It consists only of member-to-member assignments, with no method calls.
            Expression<Func<Waiter, WaiterDTO>> exp = e => new WaiterDTO {
Id = e.Id,
Version = e.Version,
OrganizationId = e.OrganizationId,
IsActive = e.IsActive,
Number = e.Number,
Name = e.Name,
Description = e.Description,
Image = e.Image,
Master = e.Master,
ProfileId = e.ProfileId,
PersonId = e.PersonId,
WaiterroleId = e.WaiterroleId,
Waiterteam1Id = e.Waiterteam1Id,
Waiterteam1Role = e.Waiterteam1Role,
Parameters = e.Parameters,
IsPublic = e.IsPublic,
Drawer = e.Drawer,
ProvisionPercent = e.ProvisionPercent
};
            // This is the only assignment to expression.
            expression = exp;
        }
    }
}
