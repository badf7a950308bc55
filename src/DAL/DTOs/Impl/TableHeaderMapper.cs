/*
 * Converts between the Tableheader entity and TableHeaderDTO in three ways. StatMapToEntity makes
 * a flat scalar copy from DTO to entity. StatMapToDTO makes a recursive copy from entity to DTO,
 * also filling navigation references and child collections picked by dotted include paths. The
 * expression tree projects an entity into a DTO with scalar fields only. The instance methods just
 * forward to the static ones, the tree is built once per instance in the constructor, and nested
 * objects go to other mappers' static StatMapToDTO methods with include paths made relative to
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// The same scalar property list appears three times here: in the entity copy, the DTO copy and
    /// the expression tree. A column added to one must be added to the other two, or the three
    /// mappings will fill different sets of values.
    /// </summary>
    public class TableHeaderMapper : IMap<TableHeaderDTO, Tableheader>
    {
		/// <summary>
		/// Set only by the constructor and never reassigned, so SelectorDTO returns this same tree
		/// instance on every read for the life of the mapper.
		/// </summary>
		private Expression<Func<Tableheader, TableHeaderDTO>> expression;

		/// <summary>
		/// Fills only scalar properties on a fresh entity. No navigation reference or child
		/// collection is copied, so those keep whatever the Tableheader constructor gives them. A
		/// null dto throws NullReferenceException on the first property read.
		/// </summary>
		public static Tableheader StatMapToEntity(TableHeaderDTO dto)
		{
		    return new Tableheader
		    {
		        Id = dto.Id,
		        LastUpdated = dto.LastUpdated,
		        TransactionNumber = dto.TransactionNumber,
		        OrganizationId = dto.OrganizationId,
		        Version = dto.Version,
		        Tan = dto.Tan,
		        TableType = dto.TableType,
		        TableNumber = dto.TableNumber,
		        TableNumberAlias = dto.TableNumberAlias,
		        FloatingguestchecknumberId = dto.FloatingguestchecknumberId,
		        Bookdate = dto.Bookdate,
		        Documentdate = dto.Documentdate,
		        Document = dto.Document,
		        AccountingType = dto.AccountingType,
		        WaiterId = dto.WaiterId,
		        WaiterteamId = dto.WaiterteamId,
		        DebitorId = dto.DebitorId,
		        DeliveryReceiptId = dto.DeliveryReceiptId,
		        InvoiceDebitorId = dto.InvoiceDebitorId,
		        CollectiveInvoiceId = dto.CollectiveInvoiceId,
		        CollectiveInvoiceDebitorId = dto.CollectiveInvoiceDebitorId,
		        CardId = dto.CardId,
		        IsInHouseCard = dto.IsInHouseCard,
		        Description = dto.Description,
		        OpenPosition = dto.OpenPosition,
		        Cleared = dto.Cleared,
		        ParentId = dto.ParentId,
		        ArchiveparentId = dto.ArchiveparentId,
		        DebitorText = dto.DebitorText,
		        ReservationId = dto.ReservationId,
		        Zcount = dto.Zcount,
		        NumberAdults = dto.NumberAdults,
		        NumberKids = dto.NumberKids,
		        NumberInfants = dto.NumberInfants,
		        Printed = dto.Printed,
		        PrintTime = dto.PrintTime,
		        Billnumber = dto.Billnumber,
		        Signature = dto.Signature,
		        Billingdata = dto.Billingdata,
		        Vat1sum = dto.Vat1sum,
		        Vat2sum = dto.Vat2sum,
		        Vat3sum = dto.Vat3sum,
		        Insikadata = dto.Insikadata,
		        PagerNumber = dto.PagerNumber,
		        SplitId = dto.SplitId,
		        SiteAsked = dto.SiteAsked,
		        Vat4sum = dto.Vat4sum,
		        Vat5sum = dto.Vat5sum,
		        CoverCharge = dto.CoverCharge,
		        Rksvdata = dto.Rksvdata,
		        Rksvsum = dto.Rksvsum,
		        Rksvbillnumber = dto.Rksvbillnumber,
		        Params = dto.Params,
		    };
		}

		/// <summary>
		/// Instance form needed by IMap, with the same result as the static call.
		/// </summary>
		public Tableheader MapToEntity(TableHeaderDTO dto)
		{
		    return StatMapToEntity(dto);
		}

        /// <summary>
        /// Exposes an expression tree rather than a compiled delegate, so it can be passed to
        /// IQueryable.Select and translated by the query provider. It fills scalars only, never
        /// relations, whatever includes a caller has in mind.
        /// </summary>
        public Expression<Func<Tableheader, TableHeaderDTO>> SelectorDTO
		{
			get
			{
				return expression;
			}
		}

			/// <summary>
			/// Copies every scalar, then fills each relation whose Has flag is set on the new DTO,
			/// using that relation's own mapper. A reference relation is skipped when the entity
			/// side is null. A collection is enumerated without a null check, so it must be
			/// non-null whenever its flag is set, and includes must be non-null whenever any flag
			/// is set.
			/// </summary>
			public static TableHeaderDTO StatMapToDTO(Tableheader entity, List<string> includes)
			{
				// The Has flags tested below are read from this DTO after construction, so which
				// relations get filled depends entirely on how TableHeaderDTO reads the includes
				// handed to it here.
				var dto = new TableHeaderDTO(includes);

                // Every value here is a value type or a string, so the DTO ends up with copies and
                // shares no mutable state with the entity.
                dto.Id = entity.Id;
                dto.LastUpdated = entity.LastUpdated;
                dto.TransactionNumber = entity.TransactionNumber;
                dto.OrganizationId = entity.OrganizationId;
                dto.Version = entity.Version;
                dto.Tan = entity.Tan;
                dto.TableType = entity.TableType;
                dto.TableNumber = entity.TableNumber;
                dto.TableNumberAlias = entity.TableNumberAlias;
                dto.FloatingguestchecknumberId = entity.FloatingguestchecknumberId;
                dto.Bookdate = entity.Bookdate;
                dto.Documentdate = entity.Documentdate;
                dto.Document = entity.Document;
                dto.AccountingType = entity.AccountingType;
                dto.WaiterId = entity.WaiterId;
                dto.WaiterteamId = entity.WaiterteamId;
                dto.DebitorId = entity.DebitorId;
                dto.DeliveryReceiptId = entity.DeliveryReceiptId;
                dto.InvoiceDebitorId = entity.InvoiceDebitorId;
                dto.CollectiveInvoiceId = entity.CollectiveInvoiceId;
                dto.CollectiveInvoiceDebitorId = entity.CollectiveInvoiceDebitorId;
                dto.CardId = entity.CardId;
                dto.IsInHouseCard = entity.IsInHouseCard;
                dto.Description = entity.Description;
                dto.OpenPosition = entity.OpenPosition;
                dto.Cleared = entity.Cleared;
                dto.ParentId = entity.ParentId;
                dto.ArchiveparentId = entity.ArchiveparentId;
                dto.DebitorText = entity.DebitorText;
                dto.ReservationId = entity.ReservationId;
                dto.Zcount = entity.Zcount;
                dto.NumberAdults = entity.NumberAdults;
                dto.NumberKids = entity.NumberKids;
                dto.NumberInfants = entity.NumberInfants;
                dto.Printed = entity.Printed;
                dto.PrintTime = entity.PrintTime;
                dto.Billnumber = entity.Billnumber;
                dto.Signature = entity.Signature;
                dto.Billingdata = entity.Billingdata;
                dto.Vat1sum = entity.Vat1sum;
                dto.Vat2sum = entity.Vat2sum;
                dto.Vat3sum = entity.Vat3sum;
                dto.Insikadata = entity.Insikadata;
                dto.PagerNumber = entity.PagerNumber;
                dto.SplitId = entity.SplitId;
                dto.SiteAsked = entity.SiteAsked;
                dto.Vat4sum = entity.Vat4sum;
                dto.Vat5sum = entity.Vat5sum;
                dto.CoverCharge = entity.CoverCharge;
                dto.Rksvdata = entity.Rksvdata;
                dto.Rksvsum = entity.Rksvsum;
                dto.Rksvbillnumber = entity.Rksvbillnumber;
                dto.Params = entity.Params;
                
				// A reference relation needs both the flag and a loaded entity. If Organization is
				// null, the DTO's Organization stays as the constructor left it.
				if(dto.HasOr && entity.Organization != null) {

				var rnlOrganization = new List<string>();

				// Keeps only entries under "Organization." and cuts that prefix off, so the nested
				// mapper receives paths relative to itself.
				foreach(var inc in includes)
				{
				    if (inc.StartsWith("Organization."))
				    {
				        // The +1 also skips the dot. For example, "Organization.Waiter" (19
				        // characters) gives Substring(13) = "Waiter". An entry that is exactly
				        // "Organization" has no dot, fails StartsWith and is not passed on.
				        var x = inc.Substring("Organization".Length + 1);
				        rnlOrganization.Add(x);
				    }
				}

				// May receive an empty list when the only include was the relation itself, so the
				// organization is mapped without its own relations.
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, rnlOrganization);
				}
				
				// The entity's Tableheaderarchive reference lands in the DTO's Archiveparent
				// property. The prefix matched is the entity-side name "Tableheaderarchive.", not
				// the DTO name.
				if(dto.HasAr && entity.Tableheaderarchive != null) {

				var rnTableheaderarchive = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("Tableheaderarchive."))
				    {
				        var x = inc.Substring("Tableheaderarchive".Length + 1);
				        rnTableheaderarchive.Add(x);
				    }
				}

				dto.Archiveparent = TableHeaderArchiveMapper.StatMapToDTO(entity.Tableheaderarchive, rnTableheaderarchive);
				}
				
				// The entity's Debitor is stored in the DTO's CollectiveInvoiceDebitor under flag
				// HasCo, while the include prefix is "Debitor.".
				if(dto.HasCo && entity.Debitor != null) {

				var rnlDebitor = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("Debitor."))
				    {
				        var x = inc.Substring("Debitor".Length + 1);
				        rnlDebitor.Add(x);
				    }
				}

				dto.CollectiveInvoiceDebitor = DebitorMapper.StatMapToDTO(entity.Debitor, rnlDebitor);
				}
				
				// The entity's DebitorNavigation becomes the DTO's Debitor. This block and the one
				// above both call DebitorMapper, but each builds its own include list from its own
				// prefix.
				if(dto.HasDe && entity.DebitorNavigation != null) {

				var rnlDebitorNavigation = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("DebitorNavigation."))
				    {
				        var x = inc.Substring("DebitorNavigation".Length + 1);
				        rnlDebitorNavigation.Add(x);
				    }
				}

				dto.Debitor = DebitorMapper.StatMapToDTO(entity.DebitorNavigation, rnlDebitorNavigation);
				}
				
				// Same pattern as above: the flag, a non-null entity reference and
				// "Floatingguestchecknumber." as the prefix.
				if(dto.HasFl && entity.Floatingguestchecknumber != null) {

				var rnlFloatingguestchecknumber = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("Floatingguestchecknumber."))
				    {
				        var x = inc.Substring("Floatingguestchecknumber".Length + 1);
				        rnlFloatingguestchecknumber.Add(x);
				    }
				}

				dto.Floatingguestchecknumber = FloatingGuestCheckNumberMapper.StatMapToDTO(entity.Floatingguestchecknumber, rnlFloatingguestchecknumber);
				}
				
				// The parent link is mapped by recursing into this same method. Each level strips
				// one "TableheaderNavigation." prefix, so
				// "TableheaderNavigation.TableheaderNavigation" gives the parent
				// ["TableheaderNavigation"] and the grandparent an empty list. How deep this goes
				// depends on the flag each nested DTO sets from its list.
				if(dto.HasPa && entity.TableheaderNavigation != null) {

				var rnTableheaderNavigation = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("TableheaderNavigation."))
				    {
				        var x = inc.Substring("TableheaderNavigation".Length + 1);
				        rnTableheaderNavigation.Add(x);
				    }
				}

				dto.Parent = StatMapToDTO(entity.TableheaderNavigation, rnTableheaderNavigation);
				}
				
				// Same reference pattern, with "Reservation." as the prefix.
				if(dto.HasRe && entity.Reservation != null) {

				var rnlReservation = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("Reservation."))
				    {
				        var x = inc.Substring("Reservation".Length + 1);
				        rnlReservation.Add(x);
				    }
				}

				dto.Reservation = ReservationMapper.StatMapToDTO(entity.Reservation, rnlReservation);
				}
				
				// "Waiter." does not match "Waiterteam.Members", because the seventh character
				// there is 't', not '.'. So this block and the next never share entries.
				if(dto.HasWa && entity.Waiter != null) {

				var rnlWaiter = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("Waiter."))
				    {
				        var x = inc.Substring("Waiter".Length + 1);
				        rnlWaiter.Add(x);
				    }
				}

				dto.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, rnlWaiter);
				}
				
				// Waiterteam uses its own prefix and its own WaiterTeamMapper.
				if(dto.HasWai && entity.Waiterteam != null) {

				var rnlWaiterteam = new List<string>();

				foreach(var inc in includes)
				{
				    if (inc.StartsWith("Waiterteam."))
				    {
				        var x = inc.Substring("Waiterteam".Length + 1);
				        rnlWaiterteam.Add(x);
				    }
				}

				dto.Waiterteam = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, rnlWaiterteam);
				}
				
				// Collection relations filter the includes the same way, then map every element
				// with that one shared filtered list. An empty entity collection yields an empty
				// list rather than null.
				if(dto.HasSl)
				{
					var Slipstatess = new List<string>();

					foreach(var inc in includes)
					{
					    if (inc.StartsWith("Slipstates."))
					    {
					        var x = inc.Substring("Slipstates".Length + 1);
					        Slipstatess.Add(x);
					    }
					}

					var dt = new List<SlipStateDTO>();
					// DTO order follows the entity collection's enumeration order.
					foreach(var e in entity.Slipstates) {
						dt.Add(SlipStateMapper.StatMapToDTO(e, Slipstatess));
					}

					dto.Slipstates = dt;
				}

				// Same collection pattern, with "Amadeussessions." as the prefix.
				if(dto.HasAm)
				{
					var Amadeussessionss = new List<string>();

					foreach(var inc in includes)
					{
					    if (inc.StartsWith("Amadeussessions."))
					    {
					        var x = inc.Substring("Amadeussessions".Length + 1);
					        Amadeussessionss.Add(x);
					    }
					}

					var dt = new List<AmadeusSessionDTO>();
					foreach(var e in entity.Amadeussessions) {
						dt.Add(AmadeusSessionMapper.StatMapToDTO(e, Amadeussessionss));
					}

					dto.Amadeussessions = dt;
				}

				// Same collection pattern, with "Tabledatas." as the prefix and TableDataMapper
				// per element.
				if(dto.HasTa)
				{
					var Tabledatass = new List<string>();

					foreach(var inc in includes)
					{
					    if (inc.StartsWith("Tabledatas."))
					    {
					        var x = inc.Substring("Tabledatas".Length + 1);
					        Tabledatass.Add(x);
					    }
					}

					var dt = new List<TableDataDTO>();
					foreach(var e in entity.Tabledatas) {
						dt.Add(TableDataMapper.StatMapToDTO(e, Tabledatass));
					}

					dto.Tabledatas = dt;
				}

				// Child headers pointing at this one come from InverseTableheaderNavigation, and
				// that name, not the DTO's Tableheaders, is the include prefix.
				if(dto.HasTab)
				{
					var Tableheadersss = new List<string>();

					foreach(var inc in includes)
					{
					    if (inc.StartsWith("InverseTableheaderNavigation."))
					    {
					        var x = inc.Substring("InverseTableheaderNavigation".Length + 1);
					        Tableheadersss.Add(x);
					    }
					}

					var dt = new List<TableHeaderDTO>();
					// Recurses into this method for each child, with the child-relative include
					// list, as with the parent link above.
					foreach(var e in entity.InverseTableheaderNavigation) {
						dt.Add(StatMapToDTO(e, Tableheadersss));
					}

					dto.Tableheaders = dt;
				}

				// Last collection pattern, with "Elpayslips." as the prefix.
				if(dto.HasEl)
				{
					var Elpayslipss = new List<string>();

					foreach(var inc in includes)
					{
					    if (inc.StartsWith("Elpayslips."))
					    {
					        var x = inc.Substring("Elpayslips".Length + 1);
					        Elpayslipss.Add(x);
					    }
					}

					var dt = new List<ElPaySlipDTO>();
					foreach(var e in entity.Elpayslips) {
						dt.Add(ElPaySlipMapper.StatMapToDTO(e, Elpayslipss));
					}

					dto.Elpayslips = dt;
				}

				// Returned even when no flag is set, in which case only the scalars are filled.
				return dto;
			}

			/// <summary>
			/// IMap entry point that forwards the arguments unchanged.
			/// </summary>
			public TableHeaderDTO MapToDTO(Tableheader entity, List<string> includes)
			{
				return StatMapToDTO(entity, includes);
			}


        /// <summary>
        /// Builds the tree e =&gt; new TableHeaderDTO { Id = e.Id, LastUpdated = e.LastUpdated, ...
        /// } through reflection. Each setter is looked up by accessor name and exact parameter
        /// type. If a property's type changes and the type listed here does not, GetMethod returns
        /// null and Expression.Bind throws while the mapper is being constructed, not when the tree
        /// is later used.
        /// </summary>
        public TableHeaderMapper()
        {
			// One named parameter is reused by every property read, so every binding reads from
			// the same input entity.
			ParameterExpression e = Expression.Parameter(typeof(Tableheader), "e");

            // Expression.New uses TableHeaderDTO's parameterless constructor, unlike StatMapToDTO,
            // which passes includes. Objects made by this projection therefore get that
            // constructor's defaults for the Has flags and leave every relation unset. Each Bind
            // pairs a setter with the matching getter, in the same order as the scalar copies
            // above.
            this.expression = Expression.Lambda<Func<Tableheader, TableHeaderDTO>>(
                Expression.MemberInit(
				Expression.New(typeof(TableHeaderDTO)),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Id", new[] { typeof(long) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Id", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_LastUpdated", new[] { typeof(DateTime) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_LastUpdated", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_TransactionNumber", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_TransactionNumber", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_OrganizationId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Version", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Version", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Tan", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Tan", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_TableType", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_TableType", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_TableNumber", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_TableNumber", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_TableNumberAlias", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_TableNumberAlias", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_FloatingguestchecknumberId", new[] { typeof(int) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_FloatingguestchecknumberId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Bookdate", new[] { typeof(DateTime) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Bookdate", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Documentdate", new[] { typeof(Nullable<DateTime>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Documentdate", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Document", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Document", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_AccountingType", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_AccountingType", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_WaiterId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_WaiterId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_WaiterteamId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_WaiterteamId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_DebitorId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_DebitorId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_DeliveryReceiptId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_DeliveryReceiptId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_InvoiceDebitorId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_InvoiceDebitorId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_CollectiveInvoiceId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_CollectiveInvoiceId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_CollectiveInvoiceDebitorId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_CollectiveInvoiceDebitorId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_CardId", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_CardId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_IsInHouseCard", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_IsInHouseCard", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Description", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Description", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_OpenPosition", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_OpenPosition", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Cleared", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Cleared", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_ParentId", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_ParentId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_ArchiveparentId", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_ArchiveparentId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_DebitorText", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_DebitorText", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_ReservationId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_ReservationId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Zcount", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Zcount", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_NumberAdults", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_NumberAdults", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_NumberKids", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_NumberKids", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_NumberInfants", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_NumberInfants", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Printed", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Printed", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_PrintTime", new[] { typeof(Nullable<DateTime>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_PrintTime", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Billnumber", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Billnumber", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Signature", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Signature", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Billingdata", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Billingdata", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Vat1sum", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Vat1sum", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Vat2sum", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Vat2sum", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Vat3sum", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Vat3sum", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Insikadata", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Insikadata", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_PagerNumber", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_PagerNumber", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_SplitId", new[] { typeof(Nullable<int>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_SplitId", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_SiteAsked", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_SiteAsked", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Vat4sum", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Vat4sum", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Vat5sum", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Vat5sum", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_CoverCharge", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_CoverCharge", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Rksvdata", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Rksvdata", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Rksvsum", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Rksvsum", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Rksvbillnumber", new[] { typeof(Nullable<long>) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Rksvbillnumber", new Type[] { }))),
				Expression.Bind(typeof(TableHeaderDTO).GetMethod("set_Params", new[] { typeof(string) }),
			    Expression.Property(e, typeof(Tableheader).GetMethod("get_Params", new Type[] { })))),
				e);
        }

    }
}
