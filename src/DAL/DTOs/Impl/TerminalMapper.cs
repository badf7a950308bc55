/*
 * Converts between the Terminal entity and TerminalDTO in both directions. The entity-to-DTO path
 * copies the 22 scalar fields. It then reads Has* flags from the DTO, which was built from a list
 * of dotted include paths, and fills the related objects and child collections those flags
 * request. Each navigation is passed only the include paths nested under it, with its own prefix
 * cut off; related types go to their own mappers, and alias and parent links recurse into the same
 * method. The DTO-to-entity path copies scalars only, and a third path, the expression built in
 * the constructor, does the scalar copy as a tree that a LINQ provider can translate into a query
 * projection.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Implements IMap for the Terminal/TerminalDTO pair. The static Stat* methods do the work and
    /// the interface members only forward to them, so code can map without an instance, as this
    /// file does with the other mappers.
    /// </summary>
    public class TerminalMapper: IMap<TerminalDTO,Terminal>
    {
        /// <summary>
        /// Projection tree assigned once in the constructor and exposed through SelectorDTO. It
        /// holds the scalar copy only and touches no navigations.
        /// </summary>
        Expression<Func<Terminal, TerminalDTO>> expression;

#pragma warning disable CS0108 // 'TerminalMapper.StatMapToEntity(TerminalDTO)' hides inherited member 'IMap<TerminalDTO, Terminal>.StatMapToEntity(TerminalDTO)'. Use the new keyword if hiding was intended.
        /// <summary>
        /// Copies the 22 scalar fields of the DTO into a new Terminal. Related objects and
        /// collections on the DTO are not carried over, so the returned entity is linked to others
        /// only through id fields such as OrganizationId, ParentId and AliasId. A null dto throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static Terminal StatMapToEntity(TerminalDTO dto)
        {
            return new Terminal()
            {
                            Id =dto.Id, 
                            Version = dto.Version, 
                            OrganizationId =dto.OrganizationId, 
                            IsActive = dto.IsActive, 
                            Number =dto.Number, 
                            Name = dto.Name, 
                            Description = dto.Description, 
                            Image = dto.Image, 
                            SerialNumber = dto.SerialNumber, 
                            TerminaltypeId =dto.TerminaltypeId, 
                            AcfId =dto.AcfId, 
                            InfrastructureConfig = dto.InfrastructureConfig, 
                            ProfileId = dto.ProfileId, 
                            WaiterId = dto.WaiterId, 
                            TerminalloginMode = dto.TerminalloginMode, 
                            WaiterloginMode = dto.WaiterloginMode, 
                            AliasId = dto.AliasId, 
                            Extendedinfo = dto.Extendedinfo, 
                            TapsterModeActive = dto.TapsterModeActive, 
                            Parameters = dto.Parameters, 
                            ParentId = dto.ParentId, 
                            MonitoringMode = dto.MonitoringMode, 
            } ;
        }

        /// <summary>
        /// Instance form required by IMap; it returns exactly what the static method returns.
        /// </summary>
        public Terminal MapToEntity(TerminalDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the tree built in the constructor. Because it is an Expression rather than a
        /// compiled delegate, it can be handed to Select on an IQueryable and translated by the
        /// LINQ provider instead of running in memory.
        /// </summary>
        public Expression<Func<Terminal, TerminalDTO>> SelectorDTO => expression;

        /// <summary>
        /// Builds the DTO in two stages: first the scalar copy, then one block per navigation, each
        /// guarded by a Has* flag read back from the DTO that was constructed with this same
        /// includes list. Each block gathers the include paths that start with the navigation name
        /// plus a dot, cuts that prefix off, and passes the shorter list down. For example,
        /// "Terminal1.Organization" reaches the parent Terminal as "Organization".
        /// </summary>
        public static TerminalDTO StatMapToDTO(Terminal entity, List<string> includes)
        {            
            // Passing includes to the constructor is what sets the Has* flags tested below. The
            // scalar copy matches StatMapToEntity and the constructor's selector field for field.
            var dto = new TerminalDTO(includes)
            {
                            Id =entity.Id, 
                            Version = entity.Version, 
                            OrganizationId =entity.OrganizationId, 
                            IsActive = entity.IsActive, 
                            Number =entity.Number, 
                            Name = entity.Name, 
                            Description = entity.Description, 
                            Image = entity.Image, 
                            SerialNumber = entity.SerialNumber, 
                            TerminaltypeId =entity.TerminaltypeId, 
                            AcfId =entity.AcfId, 
                            InfrastructureConfig = entity.InfrastructureConfig, 
                            ProfileId = entity.ProfileId, 
                            WaiterId = entity.WaiterId, 
                            TerminalloginMode = entity.TerminalloginMode, 
                            WaiterloginMode = entity.WaiterloginMode, 
                            AliasId = entity.AliasId, 
                            Extendedinfo = entity.Extendedinfo, 
                            TapsterModeActive = entity.TapsterModeActive, 
                            Parameters = entity.Parameters, 
                            ParentId = entity.ParentId, 
                            MonitoringMode = entity.MonitoringMode, 
            };
            // Single-object navigation: the block needs both the flag and a loaded Organization.
            // When the reference is null, dto.Organization is left unassigned rather than mapped.
            if (dto.HasOr && entity.Organization != null)
            {
                // A fresh list per block keeps paths meant for one navigation out of another.
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // The trailing dot matters: an include of just "Organization" does not match
                    // here, so only deeper paths are forwarded. StartsWith with a single string
                    // argument compares using the current culture.
                    if (include.StartsWith("Organization."))
                    {
                        // 12+1 is the length of "Organization.", so "Organization.A.B" is passed
                        // down as "A.B".
                        var childInclude = include.Substring(12+1);
                        childIncludes.Add(childInclude);
                    }
                }
                // OrganizationMapper receives only the stripped paths and resolves its own nested
                // includes from them.
                dto.Organization = OrganizationMapper
                    .StatMapToDTO(entity.Organization, childIncludes);
            }		
            // The entity's TerminalNavigation reference is stored on the DTO as Alias. It is
            // another Terminal, so this branch recurses with the paths found under
            // "TerminalNavigation.".
            if (dto.HasAl && entity.TerminalNavigation != null)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TerminalNavigation."))
                    {
                        // 18+1 is the length of "TerminalNavigation.", turning
                        // "TerminalNavigation.Waiter" into "Waiter".
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                // The alias is mapped with only its stripped list, so its own navigations follow
                // whatever that shorter list requests.
                dto.Alias = StatMapToDTO(entity.TerminalNavigation, childIncludes);
            }		
            // Terminal1 on the entity becomes Parent on the DTO, with the same null guard as the
            // other single-object links.
            if (dto.HasPa && entity.Terminal1 != null)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Terminal1."))
                    {
                        // 9+1 is the length of "Terminal1.", so "Terminal1.Terminal1" yields
                        // "Terminal1", and the parent's own parent is requested in turn.
                        var childInclude = include.Substring(9+1);
                        childIncludes.Add(childInclude);
                    }
                }
                dto.Parent = StatMapToDTO(entity.Terminal1, childIncludes);
            }		
            // Operationsprofile is mapped into dto.Profile by OperationsProfileMapper.
            if (dto.HasPr && entity.Operationsprofile != null)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Operationsprofile."))
                    {
                        // 17+1 is the length of "Operationsprofile.".
                        var childInclude = include.Substring(17+1);
                        childIncludes.Add(childInclude);
                    }
                }
                dto.Profile = OperationsProfileMapper
                    .StatMapToDTO(entity.Operationsprofile, childIncludes);
            }		
            // Waiter link, same pattern as the others; 6+1 below is the length of "Waiter.".
            if (dto.HasWa && entity.Waiter != null)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Waiter."))
                    {
                        var childInclude = include.Substring(6+1);
                        childIncludes.Add(childInclude);
                    }
                }
                dto.Waiter = WaiterMapper
                    .StatMapToDTO(entity.Waiter, childIncludes);
            }		
            // From here on, collection navigations test only the flag, not the collection, and
            // each assigns a freshly built list. A requested collection with no rows therefore
            // yields an empty list on the DTO.
            if (dto.HasTa)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // The prefix and the target property differ in name: TabledataTerminal7 fills
                    // TabledatasMonitorBon5master. 18+1 is the length of "TabledataTerminal7.", so
                    // "TabledataTerminal7.X" passes down "X".
                    if (include.StartsWith("TabledataTerminal7."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                // Every row is mapped with the same stripped list, so all rows of this collection
                // get the same nested navigations.
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal7)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon5master = child;
            }
            // TabledataTerminal6 fills TabledatasMonitorBon4slave; the prefix is again 19
            // characters long.
            if (dto.HasTab)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal6."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal6)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon4slave = child;
            }
            // Slipstatearchives go through SlipStateArchiveMapper; 17+1 is the length of
            // "Slipstatearchives.".
            if (dto.HasSl)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Slipstatearchives."))
                    {
                        var childInclude = include.Substring(17+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<SlipStateArchiveDTO>();
                foreach (var childEntity in entity.Slipstatearchives)
                {
                    child.Add(SlipStateArchiveMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.Slipstatearchives = child;
            }
            // TabledataTerminal5 fills TabledatasMonitorBon4master.
            if (dto.HasTabl)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal5."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal5)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon4master = child;
            }
            // TabledataTerminal4 fills TabledatasMonitorBon3slave.
            if (dto.HasTable)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal4."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal4)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon3slave = child;
            }
            // TabledataTerminalNavigations fills TabledatasMonitorBon1slave. 28+1 is the length of
            // "TabledataTerminalNavigations.", so "TabledataTerminalNavigations.X" passes down
            // "X".
            if (dto.HasTabled)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminalNavigations."))
                    {
                        var childInclude = include.Substring(28+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminalNavigations)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon1slave = child;
            }
            // The InverseTerminalNavigation collection is stored as TerminalsAlias, and each
            // element is mapped by this same method.
            if (dto.HasTe)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("InverseTerminalNavigation."))
                    {
                        // 25+1 is the length of "InverseTerminalNavigation.".
                        var childInclude = include.Substring(25+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TerminalDTO>();
                foreach (var childEntity in entity.InverseTerminalNavigation)
                {
                    child.Add(StatMapToDTO(childEntity, childIncludes));
                }
                dto.TerminalsAlias = child;
            }
            // TabledataTerminal9 fills TabledatasMonitoringstateSourceFK.
            if (dto.HasTableda)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal9."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal9)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitoringstateSourceFK = child;
            }
            // TabledataTerminal8 fills TabledatasMonitorBon5slave.
            if (dto.HasTabledat)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal8."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal8)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon5slave = child;
            }
            // AmadeussessionTerminals fills AmadeussessionsTerminal through AmadeusSessionMapper;
            // 23+1 is the length of "AmadeussessionTerminals.".
            if (dto.HasAm)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("AmadeussessionTerminals."))
                    {
                        var childInclude = include.Substring(23+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<AmadeusSessionDTO>();
                foreach (var childEntity in entity.AmadeussessionTerminals)
                {
                    child.Add(AmadeusSessionMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.AmadeussessionsTerminal = child;
            }
            // Terminalpins go through TerminalPinMapper; 12+1 is the length of "Terminalpins.".
            if (dto.HasTer)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Terminalpins."))
                    {
                        var childInclude = include.Substring(12+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TerminalPinDTO>();
                foreach (var childEntity in entity.Terminalpins)
                {
                    child.Add(TerminalPinMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.Terminalpins = child;
            }
            // AmadeussessionTerminalNavigations fills AmadeussessionsTerminalalias. This block
            // uses the same mapper as the block above, but the two read disjoint paths, because
            // "AmadeussessionTerminals." is not a prefix of "AmadeussessionTerminalNavigations.".
            if (dto.HasAma)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("AmadeussessionTerminalNavigations."))
                    {
                        // 33+1 is the length of "AmadeussessionTerminalNavigations.".
                        var childInclude = include.Substring(33+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<AmadeusSessionDTO>();
                foreach (var childEntity in entity.AmadeussessionTerminalNavigations)
                {
                    child.Add(AmadeusSessionMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.AmadeussessionsTerminalalias = child;
            }
            // The InverseTerminal1 collection is stored as TerminalsParent, each element recursing
            // into this method; 16+1 below is the length of "InverseTerminal1.".
            if (dto.HasTerm)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("InverseTerminal1."))
                    {
                        var childInclude = include.Substring(16+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TerminalDTO>();
                foreach (var childEntity in entity.InverseTerminal1)
                {
                    child.Add(StatMapToDTO(childEntity, childIncludes));
                }
                dto.TerminalsParent = child;
            }				
            // Tabledataarchives go through TableDataArchiveMapper; the prefix is 18 characters
            // long.
            if (dto.HasTabledata)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Tabledataarchives."))
                    {
                        var childInclude = include.Substring(17+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataArchiveDTO>();
                foreach (var childEntity in entity.Tabledataarchives)
                {
                    child.Add(TableDataArchiveMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.Tabledataarchives = child;
            }
            // DocumentTerminals fills DocumentsMonitorMaster through DocumentMapper.
            if (dto.HasDo)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("DocumentTerminals."))
                    {
                        var childInclude = include.Substring(17+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<DocumentDTO>();
                foreach (var childEntity in entity.DocumentTerminals)
                {
                    child.Add(DocumentMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.DocumentsMonitorMaster = child;
            }
            // Slipstates go through SlipStateMapper. "Slipstates." does not match
            // "Slipstatearchives." paths, since they differ right after "Slipstate"; 10+1 is its
            // length.
            if (dto.HasSli)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Slipstates."))
                    {
                        var childInclude = include.Substring(10+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<SlipStateDTO>();
                foreach (var childEntity in entity.Slipstates)
                {
                    child.Add(SlipStateMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.Slipstates = child;
            }
            // Salesarticleddmodes go through SalesArticleDdmodeMapper; 19+1 is the length of
            // "Salesarticleddmodes.".
            if (dto.HasSa)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Salesarticleddmodes."))
                    {
                        var childInclude = include.Substring(19+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<SalesArticleDdmodeDTO>();
                foreach (var childEntity in entity.Salesarticleddmodes)
                {
                    child.Add(SalesArticleDdmodeMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.Salesarticleddmodes = child;
            }
            // TabledataTerminal3 fills TabledatasMonitorBon3master.
            if (dto.HasTabledatas)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal3."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal3)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon3master = child;
            }
            // TabledataTerminals fills TabledatasMonitorBon1master. Its prefix never matches paths
            // for the numbered TabledataTerminalN collections, because the character after
            // "TabledataTerminal" must be "s".
            if (dto.HasTabledatasM)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminals."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminals)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon1master = child;
            }
            // DocumentTerminalNavigations fills DocumentsMonitorSlave; 27+1 is the length of
            // "DocumentTerminalNavigations.".
            if (dto.HasDoc)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("DocumentTerminalNavigations."))
                    {
                        var childInclude = include.Substring(27+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<DocumentDTO>();
                foreach (var childEntity in entity.DocumentTerminalNavigations)
                {
                    child.Add(DocumentMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.DocumentsMonitorSlave = child;
            }
            // TabledataTerminal2 fills TabledatasMonitorBon2slave.
            if (dto.HasTabledatasMo)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal2."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal2)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon2slave = child;
            }
            // TabledataTerminal1 fills TabledatasMonitorBon2master. The trailing dot keeps
            // "TabledataTerminal10.X" from matching this prefix.
            if (dto.HasTabledatasMon)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal1."))
                    {
                        var childInclude = include.Substring(18+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal1)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasMonitorBon2master = child;
            }
            // TabledataTerminal10 fills TabledatasTerminal. 19+1 is the length of
            // "TabledataTerminal10.", one more than the single-digit prefixes.
            if (dto.HasTabledatasT)
            {
                var childIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataTerminal10."))
                    {
                        var childInclude = include.Substring(19+1);
                        childIncludes.Add(childInclude);
                    }
                }
                var child = new List<TableDataDTO>();
                foreach (var childEntity in entity.TabledataTerminal10)
                {
                    child.Add(TableDataMapper.StatMapToDTO(childEntity, childIncludes));
                }
                dto.TabledatasTerminal = child;
            }
            // Every navigation whose flag is off keeps whatever value the TerminalDTO constructor
            // gave it.
            return dto;
        }
        
        /// <summary>
        /// Instance form required by IMap; it returns exactly what the static method returns for
        /// the same includes.
        /// </summary>
        public TerminalDTO MapToDTO(Terminal entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        #pragma warning restore CS0108 // 'TerminalMapper.StatMapToEntity(TerminalDTO)' hides inherited member 'IMap<TerminalDTO, Terminal>.StatMapToEntity(TerminalDTO)'. Use the new keyword if hiding was intended.

        /// <summary>
        /// Builds the projection tree once per mapper instance. It uses the parameterless
        /// TerminalDTO constructor, so no include list and no navigation data take part.
        /// </summary>
        public TerminalMapper()
        {
            // Keep these 22 assignments in step with the scalar copies in StatMapToEntity and
            // StatMapToDTO. A field added only there would be missing from results projected
            // through SelectorDTO.
            expression = e => new TerminalDTO()
            {
                            Id = e.Id, 
                            Version = e.Version, 
                            OrganizationId = e.OrganizationId, 
                            IsActive = e.IsActive, 
                            Number = e.Number, 
                            Name = e.Name, 
                            Description = e.Description, 
                            Image = e.Image, 
                            SerialNumber = e.SerialNumber, 
                            TerminaltypeId = e.TerminaltypeId, 
                            AcfId = e.AcfId, 
                            InfrastructureConfig = e.InfrastructureConfig, 
                            ProfileId = e.ProfileId, 
                            WaiterId = e.WaiterId, 
                            TerminalloginMode = e.TerminalloginMode, 
                            WaiterloginMode = e.WaiterloginMode, 
                            AliasId = e.AliasId, 
                            Extendedinfo = e.Extendedinfo, 
                            TapsterModeActive = e.TapsterModeActive, 
                            Parameters = e.Parameters, 
                            ParentId = e.ParentId, 
                            MonitoringMode = e.MonitoringMode, 
            };
        }

    }
}
