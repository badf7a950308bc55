/*
 * Converts between the Elpayslip entity and ElPaySlipDTO in both directions. StatMapToEntity
 * copies only the scalar columns, so an entity built from a DTO carries foreign key values but no
 * related objects. SelectorDTO is a reusable expression tree that a LINQ query can use to project
 * entities into DTOs with no include flags set. StatMapToDTO copies the scalars, then maps each
 * requested and loaded related entity through that entity's own mapper, passing on only the
 * include paths nested under it. The instance methods forward to the static ones so the mapper can
 * be used through IMap.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;

using quaridex.DAL;

namespace quaridex.DAL.dtos.impl {
	/// Mapper between ElPaySlipDTO and Elpayslip
	///
	///<remarks> This source code is generated against .NET Core 3 </remarks>
	public class ElPaySlipMapper : IMap<ElPaySlipDTO, Elpayslip> {
		/// <summary>
		/// A null dto throws NullReferenceException at the first property read. No navigation
		/// getter is read, so the include flags on the DTO do not matter here.
		/// </summary>
		public static Elpayslip StatMapToEntity(ElPaySlipDTO dto) {
			return new Elpayslip(){
				
				    Id = dto.Id,
					//             Organization (N-1)
					OrganizationId = dto.OrganizationId,
					Businessdate = dto.Businessdate,
					Zcount = dto.Zcount,
					Timestamp = dto.Timestamp,
					EftId = dto.EftId,
					//             Financialserviceprovider (N-1)
					FinancetpyeId = dto.FinancetpyeId,
					FspId = dto.FspId,
					//             Tabledata (N-1)
					TabledataId = dto.TabledataId,
					//             Tableheader (N-1)
					TableheaderId = dto.TableheaderId,
					//             Waiter (N-1)
					WaiterId = dto.WaiterId,
					//             Naturalperson (N-1)
					WaiterpersonId = dto.WaiterpersonId,
					//             Waiter (N-1)
					MasterwaiterId = dto.MasterwaiterId,
					//             Naturalperson (N-1)
					MasterwaiterpersonId = dto.MasterwaiterpersonId,
					SlipType = dto.SlipType,
					Printed = dto.Printed,
					Data = dto.Data					
				
			};
		}

		public Elpayslip MapToEntity(ElPaySlipDTO dto) {
			return StatMapToEntity(dto);
		}

		/// <summary>
		/// Built with the parameterless constructor, so every DTO it produces has all Has flags
		/// false and throws on any navigation getter; StatMapToDTO is needed when related objects
		/// must be readable.
		/// </summary>
		private readonly Expression<Func<Elpayslip, ElPaySlipDTO>> expression =
			e => new ElPaySlipDTO {
			
			    Id = e.Id,
				OrganizationId = e.OrganizationId,
				Businessdate = e.Businessdate,
				Zcount = e.Zcount,
				Timestamp = e.Timestamp,
				EftId = e.EftId,
				FinancetpyeId = e.FinancetpyeId,
				FspId = e.FspId,
				TabledataId = e.TabledataId,
				TableheaderId = e.TableheaderId,
				WaiterId = e.WaiterId,
				WaiterpersonId = e.WaiterpersonId,
				MasterwaiterId = e.MasterwaiterId,
				MasterwaiterpersonId = e.MasterwaiterpersonId,
				SlipType = e.SlipType,
				Printed = e.Printed,
				Data = e.Data
			};

		public Expression<Func<Elpayslip, ElPaySlipDTO>> SelectorDTO
		{
			get { return expression; }
		}

		/// <summary>
		/// The include list is read twice: the constructor sets flags from exact top-level names,
		/// and each block below filters it again for nested paths. Example: with includes
		/// Organization, Organization.Child and Waiter, HasOr and HasMa are set; Organization is
		/// mapped with the sub-list Child, and entity.Waiter is mapped with an empty sub-list into
		/// Masterwaiter.
		/// </summary>
		public static ElPaySlipDTO StatMapToDTO(Elpayslip entity, List<string> includes) {
			var d = new ElPaySlipDTO(includes){
				
			     Id = entity.Id,
				// No mapping needed: Organization DTO-N-1
				OrganizationId = entity.OrganizationId,
				Businessdate = entity.Businessdate,
				Zcount = entity.Zcount,
				Timestamp = entity.Timestamp,
				EftId = entity.EftId,
				// No mapping needed: Financetype DTO-N-1
				FinancetpyeId = entity.FinancetpyeId,
				// No mapping needed: Financialserviceprovider DTO-N-1
				FspId = entity.FspId,
				// No mapping needed: Tabledata DTO-N-1
				TabledataId = entity.TabledataId,
				// No mapping needed: Tableheader DTO-N-1
				TableheaderId = entity.TableheaderId,
				// No mapping needed: Waiter DTO-N-1
				WaiterId = entity.WaiterId,
				// No mapping needed: Naturalperson DTO-N-1
				WaiterpersonId = entity.WaiterpersonId,
				// No mapping needed: Waiter DTO-N-1
				MasterwaiterId = entity.MasterwaiterId,
				// No mapping needed: Naturalperson DTO-N-1
				MasterwaiterpersonId = entity.MasterwaiterpersonId,
				SlipType = entity.SlipType,
				Printed = entity.Printed,
				Data = entity.Data				
			};
			// Both checks are needed. Without the flag the relation was not asked for, and a null
			// entity navigation leaves the DTO property null, which its getter then returns
			// without throwing.
			if( d.HasOr && entity.Organization != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("Organization.")) {
						// The extra one skips the dot, so Organization.Child.Grand becomes
						// Child.Grand, and the nested mapper peels the next level off in the same
						// way.
						string stripped = include.Substring("Organization".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, xincludes);			
			}
			if( d.HasFs && entity.Financialserviceprovider != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("Financialserviceprovider.")) {
						string stripped = include.Substring("Financialserviceprovider".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Fsp = FinancialServiceProviderMapper.StatMapToDTO(entity.Financialserviceprovider, xincludes);			
			}
			// The entity's Waiter navigation, requested as Waiter, feeds Masterwaiter; the DTO's
			// Waiter property is filled from WaiterNavigation further down.
			if( d.HasMa && entity.Waiter != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("Waiter.")) {
						string stripped = include.Substring("Waiter".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, xincludes);			
			}
			// Naturalperson likewise feeds Masterwaiterperson, and NaturalpersonNavigation feeds
			// Waiterperson.
			if( d.HasMas && entity.Naturalperson != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("Naturalperson.")) {
						string stripped = include.Substring("Naturalperson".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Masterwaiterperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, xincludes);			
			}
			if( d.HasTa && entity.Tabledata != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("Tabledata.")) {
						string stripped = include.Substring("Tabledata".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Tabledata = TableDataMapper.StatMapToDTO(entity.Tabledata, xincludes);			
			}
			if( d.HasTab && entity.Tableheader != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("Tableheader.")) {
						string stripped = include.Substring("Tableheader".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Tableheader = TableHeaderMapper.StatMapToDTO(entity.Tableheader, xincludes);			
			}
			if( d.HasWa && entity.WaiterNavigation != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("WaiterNavigation.")) {
						string stripped = include.Substring("WaiterNavigation".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, xincludes);			
			}
			if( d.HasWai && entity.NaturalpersonNavigation != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("NaturalpersonNavigation.")) {
						string stripped = include.Substring("NaturalpersonNavigation".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Waiterperson = NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, xincludes);			
			}
			return d;
		}

		/// <summary>
		/// Instance form for callers holding an IMap; it behaves exactly like StatMapToDTO.
		/// </summary>
		public ElPaySlipDTO MapToDTO(Elpayslip entity, List<string> includes) {
			return StatMapToDTO(entity, includes);
		}
	}
}
