/*
 * Converts between the Vatchangejournal entity and VatChangeJournalDTO in both directions. Mapping
 * to the entity copies only the thirteen scalar columns. Mapping to the DTO copies the same
 * columns and then builds a nested DTO through the related type's own mapper for each relation the
 * DTO was asked to carry and the entity has loaded. Each nested mapper gets the include paths one
 * level shallower. The instance methods forward to the static ones, and the constructor builds the
 * scalar-only projection exposed as SelectorDTO.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class VatChangeJournalMapper : IMap<VatChangeJournalDTO, Vatchangejournal>
    {
        /// <summary>
        /// Projection built once per mapper instance in the constructor and returned unchanged by
        /// SelectorDTO. Being an expression tree rather than a delegate, it can be inspected and
        /// translated by a LINQ provider.
        /// </summary>
        private Expression<Func<Vatchangejournal, VatChangeJournalDTO>> expression;

        public static Vatchangejournal StatMapToEntity(VatChangeJournalDTO dto)
        {
            // Only foreign key values are copied; no navigation property of the new entity is
            // assigned here, so related rows are linked by id alone.
            var entity = new Vatchangejournal();
            entity.Id = dto.Id;
			entity.OrganizationId = dto.OrganizationId;
			entity.Businessdate = dto.Businessdate;
			entity.Zcount = dto.Zcount;
			entity.Timestamp = dto.Timestamp;
			entity.SourceVat = dto.SourceVat;
			entity.TargetVat = dto.TargetVat;
			entity.TabledataId = dto.TabledataId;
			entity.WaiterId = dto.WaiterId;
			entity.WaiterteamId = dto.WaiterteamId;
			entity.WaiterpersonId = dto.WaiterpersonId;
			entity.MasterwaiterId = dto.MasterwaiterId;
			entity.MasterwaiterpersonId = dto.MasterwaiterpersonId;
			

            return entity;
        }

        public Vatchangejournal MapToEntity(VatChangeJournalDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Vatchangejournal, VatChangeJournalDTO>> SelectorDTO => expression;

        public static VatChangeJournalDTO StatMapToDTO(Vatchangejournal entity, List<string> includes)
        {
            // The DTO is built from the include list, and its Has flags decide which nested DTOs
            // are filled below. A flag alone is not enough: the entity's navigation must also be
            // non-null, so a relation that was requested but not loaded stays unset.
            var dto = new VatChangeJournalDTO(includes);
			
			dto.Id = entity.Id;
			dto.OrganizationId = entity.OrganizationId;
			dto.Businessdate = entity.Businessdate;
			dto.Zcount = entity.Zcount;
			dto.Timestamp = entity.Timestamp;
			dto.SourceVat = entity.SourceVat;
			dto.TargetVat = entity.TargetVat;
			dto.TabledataId = entity.TabledataId;
			dto.WaiterId = entity.WaiterId;
			dto.WaiterteamId = entity.WaiterteamId;
			dto.WaiterpersonId = entity.WaiterpersonId;
			dto.MasterwaiterId = entity.MasterwaiterId;
			dto.MasterwaiterpersonId = entity.MasterwaiterpersonId;

			if (dto.HasOr && entity.Organization != null)
			{
				// Include paths are narrowed for the nested mapper. Only entries that start with
				// the navigation name plus a dot pass, with that prefix stripped:
				// "Organization.Vats.Tabledatas" becomes "Vats.Tabledatas", while "Organization"
				// alone and unrelated paths are dropped.
				List<String> depthIncludesorganization = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("Organization."))
					{
						string depthInclude = incld.Substring("Organization".Length + 1);
						depthIncludesorganization.Add(depthInclude);
					}
				}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, depthIncludesorganization);
			}			

			// HasMa is paired with the entity's Waiter navigation and the "Waiter." prefix, and
			// the result lands in Masterwaiter, while the WaiterNavigation block further down
			// fills Waiter.
			if (dto.HasMa && entity.Waiter != null)
			{
				List<String> depthIncludeswaiter = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("Waiter."))
					{
						string depthInclude = incld.Substring("Waiter".Length + 1);
						depthIncludeswaiter.Add(depthInclude);
					}
				}
				dto.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, depthIncludeswaiter);
			}			

			if (dto.HasMas && entity.Naturalperson != null)
			{
				List<String> depthIncludesnaturalperson = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("Naturalperson."))
					{
						string depthInclude = incld.Substring("Naturalperson".Length + 1);
						depthIncludesnaturalperson.Add(depthInclude);
					}
				}
				dto.Masterwaiterperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, depthIncludesnaturalperson);
			}			

			// Both VAT blocks use VatMapper: Vat feeds SourceVatFK and VatNavigation feeds
			// TargetVatFK. Their prefixes do not overlap, since in "VatNavigation.Name" the fourth
			// character is N, not a dot.
			if (dto.HasSo && entity.Vat != null)
			{
				List<String> depthIncludesvat = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("Vat."))
					{
						string depthInclude = incld.Substring("Vat".Length + 1);
						depthIncludesvat.Add(depthInclude);
					}
				}
				dto.SourceVatFK = VatMapper.StatMapToDTO(entity.Vat, depthIncludesvat);
			}			

			if (dto.HasTa && entity.VatNavigation != null)
			{
				List<String> depthIncludesvatNavigation = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("VatNavigation."))
					{
						string depthInclude = incld.Substring("VatNavigation".Length + 1);
						depthIncludesvatNavigation.Add(depthInclude);
					}
				}
				dto.TargetVatFK = VatMapper.StatMapToDTO(entity.VatNavigation, depthIncludesvatNavigation);
			}			

			if (dto.HasWa && entity.WaiterNavigation != null)
			{
				List<String> depthIncludeswaiterNavigation = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("WaiterNavigation."))
					{
						string depthInclude = incld.Substring("WaiterNavigation".Length + 1);
						depthIncludeswaiterNavigation.Add(depthInclude);
					}
				}
				dto.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, depthIncludeswaiterNavigation);
			}			

			if (dto.HasWai && entity.NaturalpersonNavigation != null)
			{
				List<String> depthIncludesnaturalpersonNavigation = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("NaturalpersonNavigation."))
					{
						string depthInclude = incld.Substring("NaturalpersonNavigation".Length + 1);
						depthIncludesnaturalpersonNavigation.Add(depthInclude);
					}
				}
				dto.Waiterperson = NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, depthIncludesnaturalpersonNavigation);
			}			

			// The trailing dot keeps this prefix apart from "Waiter.", so a path like
			// "Waiterteam.Waiters" passes here but not in the Waiter block.
			if (dto.HasWait && entity.Waiterteam != null)
			{
				List<String> depthIncludeswaiterteam = new List<string>();

				foreach (string incld in includes)
				{
					if (true == incld.StartsWith("Waiterteam."))
					{
						string depthInclude = incld.Substring("Waiterteam".Length + 1);
						depthIncludeswaiterteam.Add(depthInclude);
					}
				}
				dto.Waiterteam = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, depthIncludeswaiterteam);
			}

            return dto;
        }

        public VatChangeJournalDTO MapToDTO(Vatchangejournal entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Only scalar columns appear in the projection, so DTOs produced through SelectorDTO carry
        /// no nested DTOs.
        /// </summary>
        public VatChangeJournalMapper() { expression =
                    e => new VatChangeJournalDTO
                    {
                        Id=e.Id ,
OrganizationId=e.OrganizationId ,
Businessdate=e.Businessdate ,
Zcount=e.Zcount ,
Timestamp=e.Timestamp ,
SourceVat=e.SourceVat ,
TargetVat=e.TargetVat ,
TabledataId=e.TabledataId ,
WaiterId=e.WaiterId ,
WaiterteamId=e.WaiterteamId ,
WaiterpersonId=e.WaiterpersonId ,
MasterwaiterId=e.MasterwaiterId ,
MasterwaiterpersonId=e.MasterwaiterpersonId 
                    };
        }
    }
}
