/*
 * Converts between the Tabledata entity and TableDataDTO in both directions. Building an entity
 * and the query projection copy only the scalar columns, one to one, so neither carries related
 * objects. The DTO path copies the same scalars first. Then, for each related object or collection
 * whose flag on the new DTO is set, it keeps only the include paths under that relation, strips
 * the relation prefix and passes the shorter list to that type's mapper, which repeats the
 * process. The instance members MapToEntity, SelectorDTO and MapToDTO delegate to the static
 * methods or the shared expression field to satisfy IMap.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{

	/// <summary>
	/// Holds no state besides the projection expression, so the static methods work without an
	/// instance, and this class calls the other mappers' static methods the same way.
	/// </summary>
	public class TableDataMapper : IMap<TableDataDTO, Tabledata>
	{
		/// <summary>
		/// Copies every scalar column one to one and sets no navigation property, so the new
		/// entity's related objects stay unset even when the DTO carries nested DTOs. A null dto
		/// throws NullReferenceException on the first member access.
		/// </summary>
		public static Tabledata StatMapToEntity(TableDataDTO dto) => new Tabledata
		{
			Id = dto.Id,
			LastUpdated = dto.LastUpdated,
			TableheaderId = dto.TableheaderId,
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
			SituationId = dto.SituationId,
			Count = dto.Count,
			Amount = dto.Amount,
			PricePerUnit = dto.PricePerUnit,
			Balance = dto.Balance,
			PricelevelId = dto.PricelevelId,
			SortorderId = dto.SortorderId,
			Rebate1Id = dto.Rebate1Id,
			Rebate2Id = dto.Rebate2Id,
			Rebate3Id = dto.Rebate3Id,
			PrintAt = dto.PrintAt,
			Printed = dto.Printed,
			PrintOnhold = dto.PrintOnhold,
			Relevant4balance = dto.Relevant4balance,
			Relevant4billing = dto.Relevant4billing,
			Addinfo = dto.Addinfo,
			Cancellationreason = dto.Cancellationreason,
			Signature = dto.Signature,
			FinanceextendedinfoId = dto.FinanceextendedinfoId,
			Monitordatetime = dto.Monitordatetime,
			Monitoringstate = dto.Monitoringstate,
			MonitoringstateDatetime = dto.MonitoringstateDatetime,
			MonitorBon1masterId = dto.MonitorBon1masterId,
			MonitorBon1slaveId = dto.MonitorBon1slaveId,
			MonitorBon2masterId = dto.MonitorBon2masterId,
			MonitorBon2slaveId = dto.MonitorBon2slaveId,
			MonitorBon3masterId = dto.MonitorBon3masterId,
			MonitorBon3slaveId = dto.MonitorBon3slaveId,
			MonitorBon4masterId = dto.MonitorBon4masterId,
			MonitorBon4slaveId = dto.MonitorBon4slaveId,
			MonitorBon5masterId = dto.MonitorBon5masterId,
			MonitorBon5slaveId = dto.MonitorBon5slaveId,
			MonitoringstateSource = dto.MonitoringstateSource,
			Articlename = dto.Articlename,
			CaptiveSupplyFintypeId = dto.CaptiveSupplyFintypeId,
			ProvisionFree = dto.ProvisionFree,
			Coursepriceprint = dto.Coursepriceprint,
			CoursedefentryId = dto.CoursedefentryId,
			OperationsprofileId = dto.OperationsprofileId,
			PrintedProdbon = dto.PrintedProdbon,
			Params = dto.Params
		};

		/// <summary>
		/// Instance entry point required by IMap; it behaves exactly like StatMapToEntity.
		/// </summary>
		public Tabledata MapToEntity(TableDataDTO dto) => StatMapToEntity(dto);

		/// <summary>
		/// Kept as an expression tree rather than a compiled delegate so a LINQ provider can
		/// translate it into a column projection. It uses the parameterless TableDataDTO
		/// constructor and assigns scalars only, so no include list applies and no nested DTO is
		/// filled; use StatMapToDTO when related data is needed.
		/// </summary>
		private Expression<Func<Tabledata, TableDataDTO>> expression = 
			e => new TableDataDTO
			{
				Id = e.Id,
				LastUpdated = e.LastUpdated,
				TableheaderId = e.TableheaderId,
				OrganizationId = e.OrganizationId,
				TerminalId = e.TerminalId,
				Version = e.Version,
				Bookdatetime = e.Bookdatetime,
				WaiterId = e.WaiterId,
				WaiterteamId = e.WaiterteamId,
				WaiterpersonId = e.WaiterpersonId,
				MasterwaiterId = e.MasterwaiterId,
				MasterwaiterpersonId = e.MasterwaiterpersonId,
				FinancetypeId = e.FinancetypeId,
				VatId = e.VatId,
				BooknbrFrom = e.BooknbrFrom,
				BooknbrUntil = e.BooknbrUntil,
				EventNumber = e.EventNumber,
				BonNumbers = e.BonNumbers,
				ReferenceId = e.ReferenceId,
				ArticleId = e.ArticleId,
				MenucardId = e.MenucardId,
				SiteId = e.SiteId,
				SituationId = e.SituationId,
				Count = e.Count,
				Amount = e.Amount,
				PricePerUnit = e.PricePerUnit,
				Balance = e.Balance,
				PricelevelId = e.PricelevelId,
				SortorderId = e.SortorderId,
				Rebate1Id = e.Rebate1Id,
				Rebate2Id = e.Rebate2Id,
				Rebate3Id = e.Rebate3Id,
				PrintAt = e.PrintAt,
				Printed = e.Printed,
				PrintOnhold = e.PrintOnhold,
				Relevant4balance = e.Relevant4balance,
				Relevant4billing = e.Relevant4billing,
				Addinfo = e.Addinfo,
				Cancellationreason = e.Cancellationreason,
				Signature = e.Signature,
				FinanceextendedinfoId = e.FinanceextendedinfoId,
				Monitordatetime = e.Monitordatetime,
				Monitoringstate = e.Monitoringstate,
				MonitoringstateDatetime = e.MonitoringstateDatetime,
				MonitorBon1masterId = e.MonitorBon1masterId,
				MonitorBon1slaveId = e.MonitorBon1slaveId,
				MonitorBon2masterId = e.MonitorBon2masterId,
				MonitorBon2slaveId = e.MonitorBon2slaveId,
				MonitorBon3masterId = e.MonitorBon3masterId,
				MonitorBon3slaveId = e.MonitorBon3slaveId,
				MonitorBon4masterId = e.MonitorBon4masterId,
				MonitorBon4slaveId = e.MonitorBon4slaveId,
				MonitorBon5masterId = e.MonitorBon5masterId,
				MonitorBon5slaveId = e.MonitorBon5slaveId,
				MonitoringstateSource = e.MonitoringstateSource,
				Articlename = e.Articlename,
				CaptiveSupplyFintypeId = e.CaptiveSupplyFintypeId,
				ProvisionFree = e.ProvisionFree,
				Coursepriceprint = e.Coursepriceprint,
				CoursedefentryId = e.CoursedefentryId,
				OperationsprofileId = e.OperationsprofileId,
				PrintedProdbon = e.PrintedProdbon,
				Params = e.Params
			};

		/// <summary>
		/// Returns the same expression instance on every read, so all callers share one tree.
		/// </summary>
		public Expression<Func<Tabledata, TableDataDTO>> SelectorDTO => expression;

		
		/// <summary>
		/// Reads navigation properties but never loads them, so the requested relations must
		/// already be populated on the entity; a relation that is null is skipped even when
		/// requested. includes holds dotted paths relative to this entity, such as "Organization"
		/// or "Organization.&lt;child&gt;".
		/// </summary>
		public static TableDataDTO StatMapToDTO(Tabledata entity, List<String> includes)
		{
			// The DTO is built with the full include list, and the Has* flags read below are taken
			// from this new object, not from the entity; they alone decide which relation blocks
			// run.
			var dto = new TableDataDTO(includes);
			dto.Id = entity.Id;
			dto.LastUpdated = entity.LastUpdated;
			dto.TableheaderId = entity.TableheaderId;
			dto.OrganizationId = entity.OrganizationId;
			dto.TerminalId = entity.TerminalId;
			dto.Version = entity.Version;
			dto.Bookdatetime = entity.Bookdatetime;
			dto.WaiterId = entity.WaiterId;
			dto.WaiterteamId = entity.WaiterteamId;
			dto.WaiterpersonId = entity.WaiterpersonId;
			dto.MasterwaiterId = entity.MasterwaiterId;
			dto.MasterwaiterpersonId = entity.MasterwaiterpersonId;
			dto.FinancetypeId = entity.FinancetypeId;
			dto.VatId = entity.VatId;
			dto.BooknbrFrom = entity.BooknbrFrom;
			dto.BooknbrUntil = entity.BooknbrUntil;
			dto.EventNumber = entity.EventNumber;
			dto.BonNumbers = entity.BonNumbers;
			dto.ReferenceId = entity.ReferenceId;
			dto.ArticleId = entity.ArticleId;
			dto.MenucardId = entity.MenucardId;
			dto.SiteId = entity.SiteId;
			dto.SituationId = entity.SituationId;
			dto.Count = entity.Count;
			dto.Amount = entity.Amount;
			dto.PricePerUnit = entity.PricePerUnit;
			dto.Balance = entity.Balance;
			dto.PricelevelId = entity.PricelevelId;
			dto.SortorderId = entity.SortorderId;
			dto.Rebate1Id = entity.Rebate1Id;
			dto.Rebate2Id = entity.Rebate2Id;
			dto.Rebate3Id = entity.Rebate3Id;
			dto.PrintAt = entity.PrintAt;
			dto.Printed = entity.Printed;
			dto.PrintOnhold = entity.PrintOnhold;
			dto.Relevant4balance = entity.Relevant4balance;
			dto.Relevant4billing = entity.Relevant4billing;
			dto.Addinfo = entity.Addinfo;
			dto.Cancellationreason = entity.Cancellationreason;
			dto.Signature = entity.Signature;
			dto.FinanceextendedinfoId = entity.FinanceextendedinfoId;
			dto.Monitordatetime = entity.Monitordatetime;
			dto.Monitoringstate = entity.Monitoringstate;
			dto.MonitoringstateDatetime = entity.MonitoringstateDatetime;
			dto.MonitorBon1masterId = entity.MonitorBon1masterId;
			dto.MonitorBon1slaveId = entity.MonitorBon1slaveId;
			dto.MonitorBon2masterId = entity.MonitorBon2masterId;
			dto.MonitorBon2slaveId = entity.MonitorBon2slaveId;
			dto.MonitorBon3masterId = entity.MonitorBon3masterId;
			dto.MonitorBon3slaveId = entity.MonitorBon3slaveId;
			dto.MonitorBon4masterId = entity.MonitorBon4masterId;
			dto.MonitorBon4slaveId = entity.MonitorBon4slaveId;
			dto.MonitorBon5masterId = entity.MonitorBon5masterId;
			dto.MonitorBon5slaveId = entity.MonitorBon5slaveId;
			dto.MonitoringstateSource = entity.MonitoringstateSource;
			dto.Articlename = entity.Articlename;
			dto.CaptiveSupplyFintypeId = entity.CaptiveSupplyFintypeId;
			dto.ProvisionFree = entity.ProvisionFree;
			dto.Coursepriceprint = entity.Coursepriceprint;
			dto.CoursedefentryId = entity.CoursedefentryId;
			dto.OperationsprofileId = entity.OperationsprofileId;
			dto.PrintedProdbon = entity.PrintedProdbon;
			dto.Params = entity.Params;

			// Each single-reference block follows this pattern: it needs both the flag and a
			// non-null navigation, otherwise the DTO property is not assigned here. Only includes
			// that start with the relation name plus a dot pass through, with that prefix cut off,
			// so the child mapper sees paths relative to itself.
			if (dto.HasOr && entity.Organization != null)
			{
				var orIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Organization."))
					{
						// 12 is the length of "Organization" and 1 is the dot, so
						// "Organization.X.Y" becomes "X.Y". A bare "Organization" has no dot and
						// is not forwarded, so the child gets only deeper paths. Every block below
						// uses the same length-plus-one offset, so renaming a prefix means
						// updating its number too.
						var subInclude = include.Substring(12 + 1);
						orIncludes.Add(subInclude);
					}
				}

				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, orIncludes);
			}
			if (dto.HasAr && entity.Salesarticle != null)
			{
				var arIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Salesarticle."))
					{
						// "Salesarticle" is also 12 characters, so the offset is the same; the
						// result goes into dto.Article, whose name differs from the entity
						// navigation.
						var subInclude = include.Substring(12 + 1);
						arIncludes.Add(subInclude);
					}
				}

				dto.Article = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, arIncludes);
			}
			if (dto.HasCa && entity.CancellationreasonNavigation != null)
			{
				var caIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("CancellationreasonNavigation."))
					{
						// 28 is the length of "CancellationreasonNavigation"; the mapped reason
						// lands in CancellationreasonFK, not in the scalar Cancellationreason
						// copied above.
						var subInclude = include.Substring(28 + 1);
						caIncludes.Add(subInclude);
					}
				}

				dto.CancellationreasonFK = CancellationReasonMapper.StatMapToDTO(entity.CancellationreasonNavigation, caIncludes);
			}
			if (dto.HasFi && entity.Financeextendedinfo != null)
			{
				var fiIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Financeextendedinfo."))
					{
						var subInclude = include.Substring(19 + 1);
						fiIncludes.Add(subInclude);
					}
				}

				dto.Financeextendedinfo = FinanceExtendedInfoMapper.StatMapToDTO(entity.Financeextendedinfo, fiIncludes);
			}
			if (dto.HasFin && entity.Financetype != null)
			{
				var finIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Financetype."))
					{
						var subInclude = include.Substring(11 + 1);
						finIncludes.Add(subInclude);
					}
				}

				dto.Financetype = FinanceTypeMapper.StatMapToDTO(entity.Financetype, finIncludes);
			}
			// The Waiter navigation fills dto.Masterwaiter under HasMa, while WaiterNavigation
			// further down fills dto.Waiter; entity and DTO names cross over here, so keep the two
			// blocks consistent when editing either.
			if (dto.HasMa && entity.Waiter != null)
			{
				var maIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Waiter."))
					{
						var subInclude = include.Substring(6 + 1);
						maIncludes.Add(subInclude);
					}
				}

				dto.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, maIncludes);
			}
			// Naturalperson goes to Masterwaiterperson, and NaturalpersonNavigation later goes to
			// Waiterperson, the same crossover as the two waiter references.
			if (dto.HasMas && entity.Naturalperson != null)
			{
				var masIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Naturalperson."))
					{
						var subInclude = include.Substring(13 + 1);
						masIncludes.Add(subInclude);
					}
				}

				dto.Masterwaiterperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, masIncludes);
			}
			if (dto.HasMe && entity.Menucard != null)
			{
				var meIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Menucard."))
					{
						var subInclude = include.Substring(8 + 1);
						meIncludes.Add(subInclude);
					}
				}

				dto.Menucard = MenuCardMapper.StatMapToDTO(entity.Menucard, meIncludes);
			}
			// Twelve terminal navigations all go through TerminalMapper: Terminal and
			// TerminalNavigation fill the first monitor-bon pair, Terminal1 to Terminal8 fill the
			// master/slave pairs 2 to 5 in order, Terminal9 fills MonitoringstateSourceFK and
			// Terminal10 fills Terminal. The entity numbering is offset from the DTO numbering, so
			// check both sides before changing one.
			if (dto.HasMo && entity.Terminal != null)
			{
				var moIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal."))
					{
						// StartsWith("Terminal.") needs the dot right after "Terminal", so paths
						// such as "Terminal1.X" or "TerminalNavigation.X" are not collected here.
						var subInclude = include.Substring(8 + 1);
						moIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon1master = TerminalMapper.StatMapToDTO(entity.Terminal, moIncludes);
			}
			if (dto.HasMon && entity.TerminalNavigation != null)
			{
				var monIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("TerminalNavigation."))
					{
						var subInclude = include.Substring(18 + 1);
						monIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon1slave = TerminalMapper.StatMapToDTO(entity.TerminalNavigation, monIncludes);
			}
			if (dto.HasMoni && entity.Terminal1 != null)
			{
				var moniIncludes = new List<string>();
				foreach (var include in includes)
				{
					// The trailing dot also keeps "Terminal10.X" out of this list, because after
					// "Terminal1" that path has a 0, not a dot.
					if (include.StartsWith("Terminal1."))
					{
						var subInclude = include.Substring(9 + 1);
						moniIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon2master = TerminalMapper.StatMapToDTO(entity.Terminal1, moniIncludes);
			}
			if (dto.HasMonit && entity.Terminal2 != null)
			{
				var monitIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal2."))
					{
						var subInclude = include.Substring(9 + 1);
						monitIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon2slave = TerminalMapper.StatMapToDTO(entity.Terminal2, monitIncludes);
			}
			if (dto.HasMonito && entity.Terminal3 != null)
			{
				var monitoIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal3."))
					{
						var subInclude = include.Substring(9 + 1);
						monitoIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon3master = TerminalMapper.StatMapToDTO(entity.Terminal3, monitoIncludes);
			}
			if (dto.HasMonitor && entity.Terminal4 != null)
			{
				var monitorIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal4."))
					{
						var subInclude = include.Substring(9 + 1);
						monitorIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon3slave = TerminalMapper.StatMapToDTO(entity.Terminal4, monitorIncludes);
			}
			if (dto.HasMonitorB && entity.Terminal5 != null)
			{
				var monitorBIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal5."))
					{
						var subInclude = include.Substring(9 + 1);
						monitorBIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon4master = TerminalMapper.StatMapToDTO(entity.Terminal5, monitorBIncludes);
			}
			if (dto.HasMonitorBo && entity.Terminal6 != null)
			{
				var monitorBoIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal6."))
					{
						var subInclude = include.Substring(9 + 1);
						monitorBoIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon4slave = TerminalMapper.StatMapToDTO(entity.Terminal6, monitorBoIncludes);
			}
			if (dto.HasMonitorBon && entity.Terminal7 != null)
			{
				var monitorBonIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal7."))
					{
						var subInclude = include.Substring(9 + 1);
						monitorBonIncludes.Add(subInclude);
					}
				}

				dto.MonitorBon5master = TerminalMapper.StatMapToDTO(entity.Terminal7, monitorBonIncludes);
			}
			if (dto.HasMonitorBon5 && entity.Terminal8 != null)
			{
				var monitorBon5Includes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal8."))
					{
						var subInclude = include.Substring(9 + 1);
						monitorBon5Includes.Add(subInclude);
					}
				}

				dto.MonitorBon5slave = TerminalMapper.StatMapToDTO(entity.Terminal8, monitorBon5Includes);
			}
			if (dto.HasMonitori && entity.Terminal9 != null)
			{
				var monitoriIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal9."))
					{
						var subInclude = include.Substring(9 + 1);
						monitoriIncludes.Add(subInclude);
					}
				}

				dto.MonitoringstateSourceFK = TerminalMapper.StatMapToDTO(entity.Terminal9, monitoriIncludes);
			}
			// The navigation is named O and fills Operationsprofile; 1 + 1 strips the two
			// characters "O." from a path.
			if (dto.HasOp && entity.O != null)
			{
				var opIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("O."))
					{
						var subInclude = include.Substring(1 + 1);
						opIncludes.Add(subInclude);
					}
				}

				dto.Operationsprofile = OperationsProfileMapper.StatMapToDTO(entity.O, opIncludes);
			}
			if (dto.HasPr && entity.Pricelevel != null)
			{
				var prIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Pricelevel."))
					{
						var subInclude = include.Substring(10 + 1);
						prIncludes.Add(subInclude);
					}
				}

				dto.Pricelevel = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, prIncludes);
			}
			if (dto.HasRe && entity.TabledataNavigation != null)
			{
				var reIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("TabledataNavigation."))
					{
						var subInclude = include.Substring(19 + 1);
						reIncludes.Add(subInclude);
					}
				}

				// Self-reference: the referenced row is mapped by this same method with the
				// includes below "TabledataNavigation.", so each level of recursion sees a shorter
				// path list. For "TabledataNavigation.TabledataNavigation.Site", the child
				// receives "TabledataNavigation.Site" and the grandchild receives "Site".
				dto.Reference = StatMapToDTO(entity.TabledataNavigation, reIncludes);
			}
			if (dto.HasSi && entity.Site != null)
			{
				var siIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Site."))
					{
						var subInclude = include.Substring(4 + 1);
						siIncludes.Add(subInclude);
					}
				}

				dto.Site = SiteMapper.StatMapToDTO(entity.Site, siIncludes);
			}
			if (dto.HasSit && entity.SiteNavigation != null)
			{
				var sitIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("SiteNavigation."))
					{
						var subInclude = include.Substring(14 + 1);
						sitIncludes.Add(subInclude);
					}
				}

				// SiteNavigation is mapped with SiteMapper into dto.Situation, so Site and
				// Situation both hold site DTOs.
				dto.Situation = SiteMapper.StatMapToDTO(entity.SiteNavigation, sitIncludes);
			}
			if (dto.HasSo && entity.Sortorder != null)
			{
				var soIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Sortorder."))
					{
						var subInclude = include.Substring(9 + 1);
						soIncludes.Add(subInclude);
					}
				}

				dto.Sortorder = SortOrderMapper.StatMapToDTO(entity.Sortorder, soIncludes);
			}
			if (dto.HasTa && entity.Tableheader != null)
			{
				var taIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Tableheader."))
					{
						var subInclude = include.Substring(11 + 1);
						taIncludes.Add(subInclude);
					}
				}

				dto.Tableheader = TableHeaderMapper.StatMapToDTO(entity.Tableheader, taIncludes);
			}
			// "Terminal10" is 10 characters, one more than Terminal1 to Terminal9, so this block
			// strips 11 characters, not 10.
			if (dto.HasTe && entity.Terminal10 != null)
			{
				var teIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Terminal10."))
					{
						var subInclude = include.Substring(10 + 1);
						teIncludes.Add(subInclude);
					}
				}

				dto.Terminal = TerminalMapper.StatMapToDTO(entity.Terminal10, teIncludes);
			}
			if (dto.HasVa && entity.Vat != null)
			{
				var vaIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Vat."))
					{
						var subInclude = include.Substring(3 + 1);
						vaIncludes.Add(subInclude);
					}
				}

				dto.Vat = VatMapper.StatMapToDTO(entity.Vat, vaIncludes);
			}
			if (dto.HasWa && entity.WaiterNavigation != null)
			{
				var waIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("WaiterNavigation."))
					{
						var subInclude = include.Substring(16 + 1);
						waIncludes.Add(subInclude);
					}
				}

				dto.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, waIncludes);
			}
			if (dto.HasWai && entity.NaturalpersonNavigation != null)
			{
				var waiIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("NaturalpersonNavigation."))
					{
						var subInclude = include.Substring(23 + 1);
						waiIncludes.Add(subInclude);
					}
				}

				dto.Waiterperson = NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, waiIncludes);
			}
			if (dto.HasWait && entity.Waiterteam != null)
			{
				var waitIncludes = new List<string>();
				foreach (var include in includes)
				{
					if (include.StartsWith("Waiterteam."))
					{
						var subInclude = include.Substring(10 + 1);
						waitIncludes.Add(subInclude);
					}
				}

				dto.Waiterteam = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, waitIncludes);
			}
			// Collection blocks check only the flag, not the collection. The loop enumerates
			// entity.Monitoringstates directly, so an empty collection gives an empty list and a
			// null one throws NullReferenceException. When the flag is set, the property receives
			// a new list.
			if (dto.HasMonitorin)
			{
				var monitorinIncludes = new List<string>();
				foreach (var include in includes)
				{
						if (include.StartsWith("Monitoringstates."))
						{
							// 16 is the length of "Monitoringstates"; every element is mapped with
							// the same shortened include list.
							var subInclude = include.Substring(16 + 1);
							monitorinIncludes.Add(subInclude);
						}
				}

				var monitorinList = new List<MonitoringStateDTO>();
				foreach (var monitorin in entity.Monitoringstates)
				{
					monitorinList.Add(MonitoringStateMapper.StatMapToDTO(monitorin, monitorinIncludes));
				}
				dto.Monitoringstates = monitorinList;
			}
			// Each element of InverseTabledataNavigation is mapped by this same method, so a path
			// such as "InverseTabledataNavigation.Vat" reaches every child DTO, and the children
			// can recurse further through their own flags.
			if (dto.HasTab)
			{
				var tabIncludes = new List<string>();
				foreach (var include in includes)
				{
						if (include.StartsWith("InverseTabledataNavigation."))
						{
							var subInclude = include.Substring(26 + 1);
							tabIncludes.Add(subInclude);
						}
				}

				var tabList = new List<TableDataDTO>();
				foreach (var tab in entity.InverseTabledataNavigation)
				{
					tabList.Add(StatMapToDTO(tab, tabIncludes));
				}
				dto.Tabledatas = tabList;
			}
			if (dto.HasEl)
			{
				var elIncludes = new List<string>();
				foreach (var include in includes)
				{
						if (include.StartsWith("Elpayslips."))
						{
							// 10 is the length of "Elpayslips"; each pay slip is mapped by
							// ElPaySlipMapper with the same shortened list.
							var subInclude = include.Substring(10 + 1);
							elIncludes.Add(subInclude);
						}
				}

				var elList = new List<ElPaySlipDTO>();
				foreach (var el in entity.Elpayslips)
				{
					elList.Add(ElPaySlipMapper.StatMapToDTO(el, elIncludes));
				}
				dto.Elpayslips = elList;
			}
			// Relations whose flag was off, or whose navigation was null, are not assigned by this
			// method, so the result holds only what the includes asked for and the entity had set.
			return dto;
		}

		/// <summary>
		/// Instance entry point required by IMap; it is identical to StatMapToDTO with the same
		/// include semantics.
		/// </summary>
		public TableDataDTO MapToDTO(Tabledata entity, List<string> includes) => StatMapToDTO(entity, includes);
	}
}
