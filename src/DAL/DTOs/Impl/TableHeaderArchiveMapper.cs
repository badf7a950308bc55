/*
 * Converts archived table header rows between the entity type and its DTO in both directions. A
 * LINQ expression built once in the constructor projects only the scalar columns, and the static
 * StatMapToEntity copies those same columns back onto a new entity. StatMapToDTO copies the
 * scalars too, then fills related objects and child lists for each flag set on the new DTO. It
 * hands each related mapper the include paths under that navigation, with the first segment
 * removed. The instance methods only delegate to the static ones, so callers through IMap and
 * static callers get identical results.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Linq.Expressions;
using System;
using System.Collections.Generic;


namespace quaridex.DAL.dtos.impl
{ 
	public class TableHeaderArchiveMapper : IMap<TableHeaderArchiveDTO, Tableheaderarchive>
	{
		/// <summary>
		/// Holds the only state in the mapper and is returned unchanged by SelectorDTO; as an
		/// expression tree, not a compiled delegate, a query provider can translate it into a
		/// column projection instead of loading whole entities.
		/// </summary>
		Expression<Func<Tableheaderarchive, TableHeaderArchiveDTO>> expression;

		/// <summary>
		/// The projection lists scalar members only and uses the parameterless DTO constructor, so
		/// DTOs produced through SelectorDTO never carry Organization, Waiter or any child list;
		/// related data needs loaded entities passed to MapToDTO.
		/// </summary>
		public TableHeaderArchiveMapper()
		{ 
			// Build the mapping expressions here
			expression = entity => new TableHeaderArchiveDTO{ 
				TableheaderarchiveId = entity.TableheaderarchiveId , 
				Id = entity.Id , 
				TransactionNumber = entity.TransactionNumber , 
				OrganizationId = entity.OrganizationId , 
				Version = entity.Version , 
				Tan = entity.Tan , 
				TableType = entity.TableType , 
				TableNumber = entity.TableNumber , 
				TableNumberAlias = entity.TableNumberAlias , 
				FloatingguestchecknumberId = entity.FloatingguestchecknumberId , 
				Bookdate = entity.Bookdate , 
				Documentdate = entity.Documentdate , 
				Document = entity.Document , 
				AccountingType = entity.AccountingType , 
				WaiterId = entity.WaiterId , 
				WaiterteamId = entity.WaiterteamId , 
				DebitorId = entity.DebitorId , 
				DeliveryReceiptId = entity.DeliveryReceiptId , 
				InvoiceDebitorId = entity.InvoiceDebitorId , 
				CollectiveInvoiceId = entity.CollectiveInvoiceId , 
				CollectiveInvoiceDebitorId = entity.CollectiveInvoiceDebitorId , 
				CardId = entity.CardId , 
				IsInHouseCard = entity.IsInHouseCard , 
				Description = entity.Description , 
				OpenPosition = entity.OpenPosition , 
				Cleared = entity.Cleared , 
				ParentId = entity.ParentId , 
				DebitorText = entity.DebitorText , 
				ReservationId = entity.ReservationId , 
				Zcount = entity.Zcount , 
				NumberAdults = entity.NumberAdults , 
				NumberKids = entity.NumberKids , 
				NumberInfants = entity.NumberInfants , 
				Printed = entity.Printed , 
				PrintTime = entity.PrintTime , 
				Billnumber = entity.Billnumber , 
				ArchiveparentId = entity.ArchiveparentId , 
				Signature = entity.Signature , 
				Billingdata = entity.Billingdata , 
				Vat1sum = entity.Vat1sum , 
				Vat2sum = entity.Vat2sum , 
				Vat3sum = entity.Vat3sum , 
				Insikadata = entity.Insikadata , 
				PagerNumber = entity.PagerNumber , 
				Vat4sum = entity.Vat4sum , 
				Vat5sum = entity.Vat5sum , 
				CoverCharge = entity.CoverCharge , 
				Rksvdata = entity.Rksvdata , 
				Rksvsum = entity.Rksvsum , 
				Rksvbillnumber = entity.Rksvbillnumber , 
				Params = entity.Params , 
			}; 
		} 

		/// <summary>
		/// Copies the same scalar members onto a fresh entity; navigation members and lists on the
		/// DTO are not read, so the result carries key values such as WaiterId but no Waiter
		/// object. A null dto throws NullReferenceException at the first member read.
		/// </summary>
		public static Tableheaderarchive StatMapToEntity(TableHeaderArchiveDTO dto)
		{ 
			return new Tableheaderarchive { 
				TableheaderarchiveId = dto.TableheaderarchiveId , 
				Id = dto.Id , 
				TransactionNumber = dto.TransactionNumber , 
				OrganizationId = dto.OrganizationId , 
				Version = dto.Version , 
				Tan = dto.Tan , 
				TableType = dto.TableType , 
				TableNumber = dto.TableNumber , 
				TableNumberAlias = dto.TableNumberAlias , 
				FloatingguestchecknumberId = dto.FloatingguestchecknumberId , 
				Bookdate = dto.Bookdate , 
				Documentdate = dto.Documentdate , 
				Document = dto.Document , 
				AccountingType = dto.AccountingType , 
				WaiterId = dto.WaiterId , 
				WaiterteamId = dto.WaiterteamId , 
				DebitorId = dto.DebitorId , 
				DeliveryReceiptId = dto.DeliveryReceiptId , 
				InvoiceDebitorId = dto.InvoiceDebitorId , 
				CollectiveInvoiceId = dto.CollectiveInvoiceId , 
				CollectiveInvoiceDebitorId = dto.CollectiveInvoiceDebitorId , 
				CardId = dto.CardId , 
				IsInHouseCard = dto.IsInHouseCard , 
				Description = dto.Description , 
				OpenPosition = dto.OpenPosition , 
				Cleared = dto.Cleared , 
				ParentId = dto.ParentId , 
				DebitorText = dto.DebitorText , 
				ReservationId = dto.ReservationId , 
				Zcount = dto.Zcount , 
				NumberAdults = dto.NumberAdults , 
				NumberKids = dto.NumberKids , 
				NumberInfants = dto.NumberInfants , 
				Printed = dto.Printed , 
				PrintTime = dto.PrintTime , 
				Billnumber = dto.Billnumber , 
				ArchiveparentId = dto.ArchiveparentId , 
				Signature = dto.Signature , 
				Billingdata = dto.Billingdata , 
				Vat1sum = dto.Vat1sum , 
				Vat2sum = dto.Vat2sum , 
				Vat3sum = dto.Vat3sum , 
				Insikadata = dto.Insikadata , 
				PagerNumber = dto.PagerNumber , 
				Vat4sum = dto.Vat4sum , 
				Vat5sum = dto.Vat5sum , 
				CoverCharge = dto.CoverCharge , 
				Rksvdata = dto.Rksvdata , 
				Rksvsum = dto.Rksvsum , 
				Rksvbillnumber = dto.Rksvbillnumber , 
				Params = dto.Params , 
			};
		}

		/// <summary>
		/// Adds no behaviour to StatMapToEntity; it exists so the mapper can be used through the
		/// IMap interface.
		/// </summary>
		public Tableheaderarchive MapToEntity(TableHeaderArchiveDTO dto)
        {
			return StatMapToEntity(dto);
        }

		/// <summary>
		/// Returns the same expression instance on every call rather than building a new one.
		/// </summary>
		public Expression<Func<Tableheaderarchive, TableHeaderArchiveDTO>> SelectorDTO { get => expression; }

		/// <summary>
		/// Works in two stages: a scalar copy, then optional related data. includes holds dotted
		/// paths relative to this entity. For example, with includes ["Waiter.Waiterteam",
		/// "Reservation"], a running Waiter branch forwards ["Waiterteam"] and a running
		/// Reservation branch forwards an empty list, because "Reservation" has no trailing dot
		/// segment.
		/// </summary>
		public static TableHeaderArchiveDTO StatMapToDTO(Tableheaderarchive entity, List<string> includes)
		{ 
			// The Has flags tested below are read from the DTO built here from includes, so
			// includes must not be null whenever any branch runs, since each branch enumerates it.
			TableHeaderArchiveDTO entityDTO = new TableHeaderArchiveDTO(includes);

			// This copy matches the projection expression field for field, so DTOs from either
			// path agree on these members.
			entityDTO.TableheaderarchiveId = entity.TableheaderarchiveId;
			entityDTO.Id = entity.Id;
			entityDTO.TransactionNumber = entity.TransactionNumber;
			entityDTO.OrganizationId = entity.OrganizationId;
			entityDTO.Version = entity.Version;
			entityDTO.Tan = entity.Tan;
			entityDTO.TableType = entity.TableType;
			entityDTO.TableNumber = entity.TableNumber;
			entityDTO.TableNumberAlias = entity.TableNumberAlias;
			entityDTO.FloatingguestchecknumberId = entity.FloatingguestchecknumberId;
			entityDTO.Bookdate = entity.Bookdate;
			entityDTO.Documentdate = entity.Documentdate;
			entityDTO.Document = entity.Document;
			entityDTO.AccountingType = entity.AccountingType;
			entityDTO.WaiterId = entity.WaiterId;
			entityDTO.WaiterteamId = entity.WaiterteamId;
			entityDTO.DebitorId = entity.DebitorId;
			entityDTO.DeliveryReceiptId = entity.DeliveryReceiptId;
			entityDTO.InvoiceDebitorId = entity.InvoiceDebitorId;
			entityDTO.CollectiveInvoiceId = entity.CollectiveInvoiceId;
			entityDTO.CollectiveInvoiceDebitorId = entity.CollectiveInvoiceDebitorId;
			entityDTO.CardId = entity.CardId;
			entityDTO.IsInHouseCard = entity.IsInHouseCard;
			entityDTO.Description = entity.Description;
			entityDTO.OpenPosition = entity.OpenPosition;
			entityDTO.Cleared = entity.Cleared;
			entityDTO.ParentId = entity.ParentId;
			entityDTO.DebitorText = entity.DebitorText;
			entityDTO.ReservationId = entity.ReservationId;
			entityDTO.Zcount = entity.Zcount;
			entityDTO.NumberAdults = entity.NumberAdults;
			entityDTO.NumberKids = entity.NumberKids;
			entityDTO.NumberInfants = entity.NumberInfants;
			entityDTO.Printed = entity.Printed;
			entityDTO.PrintTime = entity.PrintTime;
			entityDTO.Billnumber = entity.Billnumber;
			entityDTO.ArchiveparentId = entity.ArchiveparentId;
			entityDTO.Signature = entity.Signature;
			entityDTO.Billingdata = entity.Billingdata;
			entityDTO.Vat1sum = entity.Vat1sum;
			entityDTO.Vat2sum = entity.Vat2sum;
			entityDTO.Vat3sum = entity.Vat3sum;
			entityDTO.Insikadata = entity.Insikadata;
			entityDTO.PagerNumber = entity.PagerNumber;
			entityDTO.Vat4sum = entity.Vat4sum;
			entityDTO.Vat5sum = entity.Vat5sum;
			entityDTO.CoverCharge = entity.CoverCharge;
			entityDTO.Rksvdata = entity.Rksvdata;
			entityDTO.Rksvsum = entity.Rksvsum;
			entityDTO.Rksvbillnumber = entity.Rksvbillnumber;
			entityDTO.Params = entity.Params;
					
			// Each single-reference branch needs both its flag and a loaded navigation; when the
			// navigation is null the DTO member stays as the DTO constructor left it.
			if(entityDTO.HasOr)
				if(entity.Organization!=null)
				{ 
					List<string> Organization__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("Organization."))
                        { 
							// Length + 1 skips the name and its dot: "Organization.Address"
							// becomes "Address". A path that is exactly "Organization" fails
							// StartsWith and is not forwarded.
							string curInc = incl.Substring("Organization".Length + 1);
							Organization__Includes.Add(curInc);
						}
					}
					entityDTO.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, Organization__Includes);
				} 

			// The parent archive row is mapped by this same method, reading
			// TableheaderarchiveNavigation and storing into Archiveparent; nesting stops at a
			// level whose flag is false or whose navigation is null.
			if(entityDTO.HasAr)
				if(entity.TableheaderarchiveNavigation!=null)
				{ 
					List<string> Archiveparent__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("TableheaderarchiveNavigation."))
                        { 
							string curInc = incl.Substring("TableheaderarchiveNavigation".Length + 1);
							Archiveparent__Includes.Add(curInc);
						}
					}
					entityDTO.Archiveparent = StatMapToDTO(entity.TableheaderarchiveNavigation, Archiveparent__Includes);
				} 

			// This branch reads entity.Debitor with paths under "Debitor." and stores into
			// CollectiveInvoiceDebitor, while the next branch fills Debitor from
			// DebitorNavigation; both go through DebitorMapper.
			if(entityDTO.HasCo)
				if(entity.Debitor!=null)
				{ 
					List<string> CollectiveInvoiceDebitor__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("Debitor."))
                        { 
							string curInc = incl.Substring("Debitor".Length + 1);
							CollectiveInvoiceDebitor__Includes.Add(curInc);
						}
					}
					entityDTO.CollectiveInvoiceDebitor = DebitorMapper.StatMapToDTO(entity.Debitor, CollectiveInvoiceDebitor__Includes);
				} 

			if(entityDTO.HasDe)
				if(entity.DebitorNavigation!=null)
				{ 
					List<string> Debitor__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("DebitorNavigation."))
                        { 
							string curInc = incl.Substring("DebitorNavigation".Length + 1);
							Debitor__Includes.Add(curInc);
						}
					}
					entityDTO.Debitor = DebitorMapper.StatMapToDTO(entity.DebitorNavigation, Debitor__Includes);
				} 

			// Same pattern as above, with the floating guest check number mapped through
			// FloatingGuestCheckNumberMapper.
			if(entityDTO.HasFl)
				if(entity.Floatingguestchecknumber!=null)
				{ 
					List<string> Floatingguestchecknumber__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("Floatingguestchecknumber."))
                        { 
							string curInc = incl.Substring("Floatingguestchecknumber".Length + 1);
							Floatingguestchecknumber__Includes.Add(curInc);
						}
					}
					entityDTO.Floatingguestchecknumber = FloatingGuestCheckNumberMapper.StatMapToDTO(entity.Floatingguestchecknumber, Floatingguestchecknumber__Includes);
				} 

			// Reservation is mapped only when HasRe is set and the navigation was loaded, using
			// paths under "Reservation.".
			if(entityDTO.HasRe)
				if(entity.Reservation!=null)
				{ 
					List<string> Reservation__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("Reservation."))
                        { 
							string curInc = incl.Substring("Reservation".Length + 1);
							Reservation__Includes.Add(curInc);
						}
					}
					entityDTO.Reservation = ReservationMapper.StatMapToDTO(entity.Reservation, Reservation__Includes);
				} 

			// Waiter and Waiterteam have separate flags, HasWa and HasWai, so either can be mapped
			// without the other.
			if(entityDTO.HasWa)
				if(entity.Waiter!=null)
				{ 
					List<string> Waiter__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("Waiter."))
                        { 
							string curInc = incl.Substring("Waiter".Length + 1);
							Waiter__Includes.Add(curInc);
						}
					}
					entityDTO.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, Waiter__Includes);
				} 

			if(entityDTO.HasWai)
				if(entity.Waiterteam!=null)
				{ 
					List<string> Waiterteam__Includes = new List<string>();
					foreach(var incl in includes)
					{ 
						if(incl.StartsWith("Waiterteam."))
                        { 
							string curInc = incl.Substring("Waiterteam".Length + 1);
							Waiterteam__Includes.Add(curInc);
						}
					}
					entityDTO.Waiterteam = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, Waiterteam__Includes);
				} 
			// Collection branches test only the flag and then enumerate the entity collection
			// directly; an empty collection yields an empty list assigned to the DTO rather than
			// leaving the member untouched.
			if(entityDTO.HasTa)
			{ 

				List<string> Tabledataarchives__Includes = new List<string>();
				foreach(var incl in includes)
				{ 
					if(incl.StartsWith("Tabledataarchives."))
                    { 
						// The stripped list is built once before the loop, and every child row
						// receives the same list.
						string curInc = incl.Substring("Tabledataarchives".Length + 1);
						Tabledataarchives__Includes.Add(curInc);
					}
				}
				List<TableDataArchiveDTO> TabledataarchivesDTOs = new List<TableDataArchiveDTO>();
				// Child order in the DTO list follows the enumeration order of the entity
				// collection.
				foreach(var mn in entity.Tabledataarchives)
					TabledataarchivesDTOs.Add(TableDataArchiveMapper.StatMapToDTO(mn, Tabledataarchives__Includes));
				entityDTO.Tabledataarchives = TabledataarchivesDTOs;
			} 
			if(entityDTO.HasSl)
			{ 

				List<string> Slipstatearchives__Includes = new List<string>();
				foreach(var incl in includes)
				{ 
					if(incl.StartsWith("Slipstatearchives."))
                    { 
						string curInc = incl.Substring("Slipstatearchives".Length + 1);
						Slipstatearchives__Includes.Add(curInc);
					}
				}
				// Same collection pattern for slip state archives, each mapped through
				// SlipStateArchiveMapper.
				List<SlipStateArchiveDTO> SlipstatearchivesDTOs = new List<SlipStateArchiveDTO>();
				foreach(var mn in entity.Slipstatearchives)
					SlipstatearchivesDTOs.Add(SlipStateArchiveMapper.StatMapToDTO(mn, Slipstatearchives__Includes));
				entityDTO.Slipstatearchives = SlipstatearchivesDTOs;
			} 
			// Child archive rows that point back to this row come from
			// InverseTableheaderarchiveNavigation and land in Tableheaderarchives; they are mapped
			// recursively with paths that began with "InverseTableheaderarchiveNavigation.", not
			// with the DTO member name.
			if(entityDTO.HasTab)
			{ 

				List<string> Tableheaderarchives__Includes = new List<string>();
				foreach(var incl in includes)
				{ 
					if(incl.StartsWith("InverseTableheaderarchiveNavigation."))
                    { 
						string curInc = incl.Substring("InverseTableheaderarchiveNavigation".Length + 1);
						Tableheaderarchives__Includes.Add(curInc);
					}
				}
				List<TableHeaderArchiveDTO> TableheaderarchivesDTOs = new List<TableHeaderArchiveDTO>();
				foreach(var mn in entity.InverseTableheaderarchiveNavigation)
					TableheaderarchivesDTOs.Add(StatMapToDTO(mn, Tableheaderarchives__Includes));
				entityDTO.Tableheaderarchives = TableheaderarchivesDTOs;
			} 
			// Live table headers linked to this archive row are mapped through TableHeaderMapper
			// with paths under "Tableheaders.".
			if(entityDTO.HasTabl)
			{ 

				List<string> Tableheaders__Includes = new List<string>();
				foreach(var incl in includes)
				{ 
					if(incl.StartsWith("Tableheaders."))
                    { 
						string curInc = incl.Substring("Tableheaders".Length + 1);
						Tableheaders__Includes.Add(curInc);
					}
				}
				List<TableHeaderDTO> TableheadersDTOs = new List<TableHeaderDTO>();
				foreach(var mn in entity.Tableheaders)
					TableheadersDTOs.Add(TableHeaderMapper.StatMapToDTO(mn, Tableheaders__Includes));
				entityDTO.Tableheaders = TableheadersDTOs;
			} 
			// The DTO returned holds every scalar member plus whichever related parts passed their
			// flag and, for references, their null check.
			return entityDTO; 
		} 

		/// <summary>
		/// Adds no behaviour to StatMapToDTO; it lets callers using the IMap interface get the
		/// include-aware mapping.
		/// </summary>
		public TableHeaderArchiveDTO MapToDTO(Tableheaderarchive entity, List<string> includes)
        {
			return StatMapToDTO(entity, includes);
        }
	} 
} 
