/*
 * Converts between Operationsprofile entities and OperationsProfileDTO objects in both directions.
 * Going to the DTO, the scalar columns are always copied; related objects and collections are
 * added only when flags on a DTO built from the include list are set. Each related item is handed
 * to its own mapper's static StatMapToDTO, along with the include paths that start with that
 * relation's name, minus the prefix. Going back to the entity, only scalar columns are copied. The
 * instance methods forward to the static ones so the class can serve as an IMap.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class OperationsProfileMapper : IMap<OperationsProfileDTO,Operationsprofile>
    {
        /// <summary>
        /// Stored as an expression tree rather than a compiled delegate, so a LINQ query provider
        /// can turn it into a projection of just these scalar columns. It never touches navigation
        /// properties, so includes have no effect here.
        /// </summary>
        private Expression<Func<Operationsprofile, OperationsProfileDTO>> expression =
            e => new OperationsProfileDTO
            {
                Id = e.Id,
                Version = e.Version,
                OrganizationId = e.OrganizationId,
                IsActive = e.IsActive,
                Number = e.Number,
                Name = e.Name,
                Description = e.Description,
                Image = e.Image,
                Csvparameters = e.Csvparameters,
                LagerId = e.LagerId
            };

        /// <summary>
        /// Only scalar columns are copied; navigation properties on the new entity keep their
        /// defaults, so related DTOs on the input are dropped. A null dto throws
        /// NullReferenceException on the first member access.
        /// </summary>
        public static Operationsprofile StatMapToEntity(OperationsProfileDTO dto)
        {
            return new Operationsprofile
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                Csvparameters = dto.Csvparameters,
                LagerId = dto.LagerId
            };
        }
        /// <summary>
        /// Instance form required by IMap; it adds nothing to the static method.
        /// </summary>
        public Operationsprofile MapToEntity(OperationsProfileDTO dto)
        {
            return StatMapToEntity(dto);
        }


        /// <summary>
        /// Returns the same expression instance on every call.
        /// </summary>
        public Expression<Func<Operationsprofile, OperationsProfileDTO>> SelectorDTO { get {return this.expression;} }

        /// <summary>
        /// includes holds dotted paths. For each relation whose flag is set, paths beginning with
        /// "Name." are passed on to the child mapper with that prefix removed. For example,
        /// ["Organization", "Organization.Sites"] gives the organization mapper ["Sites"]:
        /// "Organization".Length is 12, and Substring(13) skips the dot.
        /// </summary>
        public static OperationsProfileDTO StatMapToDTO(Operationsprofile entity, List<string> includes)
        {
            var operationsProfileDTO = new OperationsProfileDTO(includes);
            operationsProfileDTO.Id = entity.Id;
            operationsProfileDTO.Version = entity.Version;
            operationsProfileDTO.OrganizationId = entity.OrganizationId;
            operationsProfileDTO.IsActive = entity.IsActive;
            operationsProfileDTO.Number = entity.Number;
            operationsProfileDTO.Name = entity.Name;
            operationsProfileDTO.Description = entity.Description;
            operationsProfileDTO.Image = entity.Image;
            operationsProfileDTO.Csvparameters = entity.Csvparameters;
            operationsProfileDTO.LagerId = entity.LagerId;

            // Single-valued relations are skipped when the entity's navigation is null, which
            // leaves the DTO property unset instead of throwing.
            if (operationsProfileDTO.HasOr && entity.Organization != null)
            {

                List<string> childIncludes = new List<string>();

                foreach (string item in includes)

                {
                    if (item.StartsWith("Organization."))
                    {
                        // The +1 removes the dot. A bare "Organization" entry fails
                        // StartsWith("Organization.") and so is never passed down to the child.
                        string childInclude = item.Substring("Organization".Length + 1);
                        childIncludes.Add(childInclude);
                    }
                }
                operationsProfileDTO.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, childIncludes);
            }
            // The entity's Stockarticlesupergroup navigation is stored on the DTO's Lager
            // property. Child paths are still matched by the "Stockarticlesupergroup." prefix.
            if (operationsProfileDTO.HasLa && entity.Stockarticlesupergroup != null)
            {
                List<string> childIncludes = new List<string>();

                foreach (string item in includes)
                {
                    if (item.StartsWith("Stockarticlesupergroup."))
                    {
                        string childInclude = item.Substring("Stockarticlesupergroup".Length + 1);
                        childIncludes.Add(childInclude);
                    }
                }

                operationsProfileDTO.Lager = StockArticlesuperGroupMapper.StatMapToDTO(entity.Stockarticlesupergroup, childIncludes);
            }
            // Collection relations have no null check, so entity.Waiters must be non-null whenever
            // HasWa is set. An empty collection yields an empty list.
            if (operationsProfileDTO.HasWa)
            {
                List<string> childIncludes = new List<string>();

                foreach (string item in includes)

                {
                    if (item.StartsWith("Waiters."))
                    {
                        string childInclude = item.Substring("Waiters".Length + 1);
                        childIncludes.Add(childInclude);
                    }
                }

                // The same childIncludes list is shared by every waiter, so each one gets the same
                // depth of nested mapping.
                List<WaiterDTO> waiterDTOs = new List<WaiterDTO>();
                foreach (var waiter in entity.Waiters)
                {
                    waiterDTOs.Add(WaiterMapper.StatMapToDTO(waiter,childIncludes));
                }

                operationsProfileDTO.Waiters = waiterDTOs;
            }

            if (operationsProfileDTO.HasTa)
            {
                List<string> childIncludes = new List<string>();

                foreach (string item in includes)

                {
                    if (item.StartsWith("Tableprofileassociations."))
                    {
                        string childInclude = item.Substring("Tableprofileassociations".Length + 1);
                        childIncludes.Add(childInclude);
                    }
                }

                List<TableProfileAssociationDTO> tableProfileAssociationDTOs = new List<TableProfileAssociationDTO>();
                // Enumerated without a null check, so Tableprofileassociations must be loaded or
                // non-null when HasTa is set.
                foreach (var tableProfileAssociation in entity.Tableprofileassociations)
                {
                    tableProfileAssociationDTOs.Add(TableProfileAssociationMapper.StatMapToDTO(tableProfileAssociation, childIncludes));
                }

                operationsProfileDTO.Tableprofileassociations = tableProfileAssociationDTOs;
            }
            if (operationsProfileDTO.HasAm)
            {
                List<string> childIncludes = new List<string>();

                foreach (string item in includes)

                {
                    // Paths are matched against the entity collection name,
                    // AmadeussessionOperationsprofiles, even though the result goes to a property
                    // with a different name.
                    if (item.StartsWith("AmadeussessionOperationsprofiles."))
                    {
                        string childInclude = item.Substring("AmadeussessionOperationsprofiles".Length + 1);
                        childIncludes.Add(childInclude);
                    }
                }

                List<AmadeusSessionDTO> amadeusSessionDtos = new List<AmadeusSessionDTO>();
                foreach (var amadeusSession in entity.AmadeussessionOperationsprofiles)
                {
                    amadeusSessionDtos.Add(AmadeusSessionMapper.StatMapToDTO(amadeusSession, childIncludes));
                }

                // The mapped sessions are stored on the DTO's SyrotecsessionsTableProfileFK
                // property.
                operationsProfileDTO.SyrotecsessionsTableProfileFK = amadeusSessionDtos;
            }
            if (operationsProfileDTO.HasTe)
            {
                List<string> childIncludes = new List<string>();

                foreach (string item in includes)

                {
                    if (item.StartsWith("Terminals."))
                    {
                        string childInclude = item.Substring("Terminals".Length + 1);
                        childIncludes.Add(childInclude);
                    }
                }

                List<TerminalDTO> terminalDTOs = new List<TerminalDTO>();
                // Enumerated without a null check, so Terminals must be non-null whenever HasTe is
                // set.
                foreach (var terminal in entity.Terminals)
                {
                    terminalDTOs.Add(TerminalMapper.StatMapToDTO(terminal, childIncludes));
                }

                operationsProfileDTO.Terminals = terminalDTOs;
            }
            if (operationsProfileDTO.HasSi)
            {
                List<string> childIncludes = new List<string>();

                foreach (string item in includes)
                {
                    if (item.StartsWith("Sites."))
                    {
                        string childInclude = item.Substring("Sites".Length + 1);
                        childIncludes.Add(childInclude);
                    }
                }

                List<SiteDTO> siteDTOs = new List<SiteDTO>();
                // Enumerated without a null check, so Sites must be non-null whenever HasSi is
                // set.
                foreach (var site in entity.Sites)
                {
                    siteDTOs.Add(SiteMapper.StatMapToDTO(site, childIncludes));
                }

                operationsProfileDTO.Sites = siteDTOs;

            }



            // Relations whose flag was unset, or whose single navigation was null, keep whatever
            // default the DTO constructor gave them.
            return operationsProfileDTO;
        }
        /// <summary>
        /// Instance form required by IMap; it forwards to StatMapToDTO unchanged.
        /// </summary>
        public OperationsProfileDTO MapToDTO(Operationsprofile entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
