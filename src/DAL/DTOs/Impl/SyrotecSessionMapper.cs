/*
 * Converts between Syrotecsession entities and SyrotecSessionDTO objects in three ways. The first
 * copies fields into a new entity, the second is a query projection built once per mapper as an
 * expression tree, and the third copies fields into a DTO and also maps requested related objects.
 * Only StatMapToDTO fills navigation objects: it hands each related entity to that type's mapper,
 * along with the include paths found under that navigation's prefix. The instance methods only
 * forward to the static ones.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
	public class SyrotecSessionMapper : IMap<SyrotecSessionDTO, Syrotecsession>
	{
		/// <summary>
		/// Copies only scalar and key columns; navigation DTOs are not carried over, so related
		/// objects reach the entity only through the copied ids.
		/// </summary>
		public static Syrotecsession StatMapToEntity(SyrotecSessionDTO dto)
		{
			return new Syrotecsession {Id = dto.Id, Version = dto.Version, OrganizationId = dto.OrganizationId, TerminalId = dto.TerminalId, TerminalaliasId = dto.TerminalaliasId, WaiterId = dto.WaiterId, MasterwaiterId = dto.MasterwaiterId, TableheaderId = dto.TableheaderId, SplittableIds = dto.SplittableIds, IsOpen = dto.IsOpen, IsMasterwaiterOverride = dto.IsMasterwaiterOverride, SiteId = dto.SiteId, SiteOverrideId = dto.SiteOverrideId, Balance = dto.Balance, TransactionId = dto.TransactionId, WaiterParameters = dto.WaiterParameters, TerminalParameters = dto.TerminalParameters, SiteParameters = dto.SiteParameters, OverrideProfile = dto.OverrideProfile, TableheaderarchiveId = dto.TableheaderarchiveId, TableProfile = dto.TableProfile};
		}

		/// <summary>
		/// Instance form for the IMap interface; behaves exactly as StatMapToEntity.
		/// </summary>
		public Syrotecsession MapToEntity(SyrotecSessionDTO dto)
		{
			return StatMapToEntity(dto);
		}


    /// <summary>
    /// Built once in the constructor and returned unchanged by SelectorDTO, so every caller of one
    /// mapper instance gets the same projection.
    /// </summary>
    private Expression<Func<Syrotecsession, SyrotecSessionDTO>> expression;

    public Expression<Func<Syrotecsession, SyrotecSessionDTO>> SelectorDTO { get => expression; }

    public SyrotecSessionMapper()
    {
      // The lambda reads e => new SyrotecSessionDTO { Id = e.Id, Version = e.Version, ... } over
      // the same scalar fields as StatMapToEntity, with no navigation properties.
      var pe = Expression.Parameter(typeof(Syrotecsession), "e");
      // Each binding looks up the DTO setter by name and parameter type. If a property's type no
      // longer matches this list, GetMethod returns null and Expression.Bind throws when the
      // mapper is constructed. Because the result is an expression rather than a compiled
      // delegate, a LINQ provider can translate it into a column selection.
      expression = Expression.Lambda<Func<Syrotecsession, SyrotecSessionDTO>>(
        Expression.MemberInit(
          Expression.New(typeof(SyrotecSessionDTO)),
          new List<MemberBinding>
          {
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_Id", new Type [] { typeof(long)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_Id", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_Version", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_Version", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_OrganizationId", new Type [] { typeof(int)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_OrganizationId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_TerminalId", new Type [] { typeof(int)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_TerminalId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_TerminalaliasId", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_TerminalaliasId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_WaiterId", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_WaiterId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_MasterwaiterId", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_MasterwaiterId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_TableheaderId", new Type [] { typeof(long?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_TableheaderId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_SplittableIds", new Type [] { typeof(string)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_SplittableIds", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_IsOpen", new Type [] { typeof(string)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_IsOpen", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_IsMasterwaiterOverride", new Type [] { typeof(string)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_IsMasterwaiterOverride", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_SiteId", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_SiteId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_SiteOverrideId", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_SiteOverrideId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_Balance", new Type [] { typeof(long?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_Balance", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_TransactionId", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_TransactionId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_WaiterParameters", new Type [] { typeof(string)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_WaiterParameters", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_TerminalParameters", new Type [] { typeof(string)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_TerminalParameters", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_SiteParameters", new Type [] { typeof(string)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_SiteParameters", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_OverrideProfile", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_OverrideProfile", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_TableheaderarchiveId", new Type [] { typeof(long?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_TableheaderarchiveId", new Type [] { }))),
                Expression.Bind(typeof(SyrotecSessionDTO).GetMethod("set_TableProfile", new Type [] { typeof(int?)}),Expression.Property(pe, typeof(Syrotecsession).GetMethod("get_TableProfile", new Type [] { })))
          }), pe);
    }

		/// <summary>
		/// Scalars are copied first. Each related entity is then mapped only when its DTO flag is
		/// set and the entity's navigation is not null; otherwise the DTO property is left as
		/// constructed.
		/// </summary>
		public static SyrotecSessionDTO StatMapToDTO(Syrotecsession entity, List<string> includes)
		{
			// The Has flags tested below come from this constructor's handling of includes.
			var dto = new SyrotecSessionDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.TerminalId = entity.TerminalId;
            dto.TerminalaliasId = entity.TerminalaliasId;
            dto.WaiterId = entity.WaiterId;
            dto.MasterwaiterId = entity.MasterwaiterId;
            dto.TableheaderId = entity.TableheaderId;
            dto.SplittableIds = entity.SplittableIds;
            dto.IsOpen = entity.IsOpen;
            dto.IsMasterwaiterOverride = entity.IsMasterwaiterOverride;
            dto.SiteId = entity.SiteId;
            dto.SiteOverrideId = entity.SiteOverrideId;
            dto.Balance = entity.Balance;
            dto.TransactionId = entity.TransactionId;
            dto.WaiterParameters = entity.WaiterParameters;
            dto.TerminalParameters = entity.TerminalParameters;
            dto.SiteParameters = entity.SiteParameters;
            dto.OverrideProfile = entity.OverrideProfile;
            dto.TableheaderarchiveId = entity.TableheaderarchiveId;
            dto.TableProfile = entity.TableProfile;

			// Nested includes are those starting with the navigation's prefix and a dot, and the
			// prefix length plus one character is cut off. So "Organization.Site.Terminal" becomes
			// "Site.Terminal" for OrganizationMapper, and a bare "Organization" is not passed on.
			if (dto.HasOr && entity.Organization != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("Organization."))
					{
						var s = inc.Substring("Organization".Length+ 1);
						incl.Add(s);
					}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, incl);
			}
			// HasMa fills Masterwaiter from entity.Waiter, so nested paths for it use the
			// "Waiter." prefix; the DTO's Waiter property comes from WaiterNavigation further
			// down.
			if (dto.HasMa && entity.Waiter != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("Waiter."))
					{
						var s = inc.Substring("Waiter".Length+ 1);
						incl.Add(s);
					}
				dto.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, incl);
			}
			// HasOv fills OverrideProfileFK, and its nested includes are matched on the prefix
			// "O.".
			if (dto.HasOv && entity.O != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("O."))
					{
						var s = inc.Substring("O".Length+ 1);
						incl.Add(s);
					}
				dto.OverrideProfileFK = OperationsProfileMapper.StatMapToDTO(entity.O, incl);
			}
			// Site and SiteOverride both go through SiteMapper and differ only in source
			// navigation and prefix, "Site." or "SiteNavigation.".
			if (dto.HasSi && entity.Site != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("Site."))
					{
						var s = inc.Substring("Site".Length+ 1);
						incl.Add(s);
					}
				dto.Site = SiteMapper.StatMapToDTO(entity.Site, incl);
			}
			if (dto.HasSit && entity.SiteNavigation != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("SiteNavigation."))
					{
						var s = inc.Substring("SiteNavigation".Length+ 1);
						incl.Add(s);
					}
				dto.SiteOverride = SiteMapper.StatMapToDTO(entity.SiteNavigation, incl);
			}
			// HasTa fills TableProfileFK from Operationsprofile with the same mapper as
			// OverrideProfileFK, so the two profiles are told apart only by prefix.
			if (dto.HasTa && entity.Operationsprofile != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("Operationsprofile."))
					{
						var s = inc.Substring("Operationsprofile".Length+ 1);
						incl.Add(s);
					}
				dto.TableProfileFK = OperationsProfileMapper.StatMapToDTO(entity.Operationsprofile, incl);
			}
			// Prefix matching is case-sensitive, so "tableheader.X" is not forwarded.
			if (dto.HasTab && entity.Tableheader != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("Tableheader."))
					{
						var s = inc.Substring("Tableheader".Length+ 1);
						incl.Add(s);
					}
				dto.Tableheader = TableHeaderMapper.StatMapToDTO(entity.Tableheader, incl);
			}
			// Terminal and Terminalalias both use TerminalMapper, with prefixes "Terminal." and
			// "TerminalNavigation.". A "TerminalNavigation.X" path does not start with
			// "Terminal.", so it reaches only the alias mapping.
			if (dto.HasTe && entity.Terminal != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("Terminal."))
					{
						var s = inc.Substring("Terminal".Length+ 1);
						incl.Add(s);
					}
				dto.Terminal = TerminalMapper.StatMapToDTO(entity.Terminal, incl);
			}
			if (dto.HasTer && entity.TerminalNavigation != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("TerminalNavigation."))
					{
						var s = inc.Substring("TerminalNavigation".Length+ 1);
						incl.Add(s);
					}
				dto.Terminalalias = TerminalMapper.StatMapToDTO(entity.TerminalNavigation, incl);
			}
			// WaiterNavigation feeds the DTO's Waiter property, the counterpart of the
			// Masterwaiter mapping above.
			if (dto.HasWa && entity.WaiterNavigation != null)
			{
				var incl = new List<String>();
				foreach (var inc in includes)
					if (inc.StartsWith("WaiterNavigation."))
					{
						var s = inc.Substring("WaiterNavigation".Length+ 1);
						incl.Add(s);
					}
				dto.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, incl);
			}

			// Returns the DTO even when no flag is set, holding scalars only.
			return dto;
		}

		/// <summary>
		/// Interface form of StatMapToDTO with the same includes handling.
		/// </summary>
		public SyrotecSessionDTO MapToDTO(Syrotecsession entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}

	}
}
