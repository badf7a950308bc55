/*
 * Converts between the Waiterteaminstance entity and WaiterTeamInstanceDTO in both directions.
 * MapToEntity copies only the scalar columns and carries no relations over. MapToDTO copies the
 * scalars, then recurses into each requested relation's mapper, passing the include paths with
 * their first segment removed, so "Waiterteam.X" reaches WaiterTeamMapper as "X". The constructor
 * builds an expression tree that does the same scalar copy. SelectorDTO exposes it for use where
 * an Expression is required, such as a LINQ Select.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl 
{ 
	public class WaiterTeamInstanceMapper : IMap<WaiterTeamInstanceDTO, Waiterteaminstance>
	{
		/// <summary>
		/// Built once in the constructor and only read afterwards.
		/// </summary>
		Expression<Func<Waiterteaminstance, WaiterTeamInstanceDTO>> expression; 
		
		/// <summary>
		/// Static so other mappers can call it without an instance. The new entity's navigation
		/// properties are left unset.
		/// </summary>
		public static Waiterteaminstance StatMapToEntity(WaiterTeamInstanceDTO dto)
		{
			return new Waiterteaminstance 
			{ 
				Id = dto.Id,
				Version = dto.Version,
				OrganizationId = dto.OrganizationId,
				TeamId = dto.TeamId,
				Instancetype = dto.Instancetype,
				Opened = dto.Opened,
				OpenedWaiterId = dto.OpenedWaiterId,
				OpenedPersonId = dto.OpenedPersonId,
				Closed = dto.Closed,
				ClosedWaiterId = dto.ClosedWaiterId,
				ClosedPersonId = dto.ClosedPersonId,
				TableRegions = dto.TableRegions,
			};
		}
		public Waiterteaminstance MapToEntity(WaiterTeamInstanceDTO dto)
		{
			return StatMapToEntity(dto);
		}
		public Expression<Func<Waiterteaminstance, WaiterTeamInstanceDTO>> SelectorDTO {
			get {
				return expression;
			}
		}
		
		
		public static WaiterTeamInstanceDTO StatMapToDTO(Waiterteaminstance entity, List<string> includes)
		{
			// Passing includes to the constructor sets the Has flags before any relation is
			// assigned. The relations are assigned below through setters, which do not check the
			// flags.
			var m = new WaiterTeamInstanceDTO(includes)
			{
				Id = entity.Id,
				Version = entity.Version,
				OrganizationId = entity.OrganizationId,
				TeamId = entity.TeamId,
				Instancetype = entity.Instancetype,
				Opened = entity.Opened,
				OpenedWaiterId = entity.OpenedWaiterId,
				OpenedPersonId = entity.OpenedPersonId,
				Closed = entity.Closed,
				ClosedWaiterId = entity.ClosedWaiterId,
				ClosedPersonId = entity.ClosedPersonId,
				TableRegions = entity.TableRegions,
			};
			// A relation is mapped only when it was requested and the entity actually has it. If
			// it was requested but is null, the flag stays true and the getter returns null
			// instead of throwing.
			if (m.HasOr && entity.Organization != null)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Organization"+"."))
					{
						// Example: "Organization.Country" becomes Substring(12 + 1), which is
						// "Country". The trailing dot in the StartsWith test keeps a bare
						// "Organization" out of the sublist.
						var s = include.Substring("Organization".Length + 1);
						sublist.Add(s);
					}
				m.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, sublist);
			}
			// The entity's Waiterteam navigation fills the DTO's Team property.
			if (m.HasTe && entity.Waiterteam != null)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Waiterteam"+"."))
					{
						var s = include.Substring("Waiterteam".Length + 1);
						sublist.Add(s);
					}
				m.Team = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, sublist);
			}
			// Unlike the other relations, this checks only the flag. The entity's collection is
			// iterated directly.
			if (m.HasWa)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Waiterteammemberships"+"."))
					{
						var s = include.Substring("Waiterteammemberships".Length + 1);
						sublist.Add(s);
					}
				var list = new List<WaiterTeamMemberShipDTO>();
				// Every membership gets the same stripped sublist, so all elements carry the same
				// nested includes.
				foreach (var i in entity.Waiterteammemberships)
					list.Add(WaiterTeamMemberShipMapper.StatMapToDTO(i, sublist));
				m.Waiterteammemberships = list;
			}
			return m;
		}

		public WaiterTeamInstanceDTO MapToDTO(Waiterteaminstance entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}
		
		public WaiterTeamInstanceMapper() {
			ParameterExpression e = Expression.Parameter(typeof(Waiterteaminstance), "e");
			// The member-init binds each DTO setter to the matching entity getter by accessor
			// method name. A renamed property makes GetMethod return null, and the tree then fails
			// to build. The parameterless constructor runs first, so its defaults are overwritten
			// and no relation flag is set. Relation getters on projected DTOs therefore throw.
			expression = Expression.Lambda<Func<Waiterteaminstance, WaiterTeamInstanceDTO>>(Expression.MemberInit(Expression.New(typeof(WaiterTeamInstanceDTO)),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_Id"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_Version"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_OrganizationId"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_TeamId"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_TeamId"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_Instancetype"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_Instancetype"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_Opened"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_Opened"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_OpenedWaiterId"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_OpenedWaiterId"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_OpenedPersonId"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_OpenedPersonId"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_Closed"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_Closed"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_ClosedWaiterId"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_ClosedWaiterId"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_ClosedPersonId"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_ClosedPersonId"))),
			Expression.Bind(typeof(WaiterTeamInstanceDTO).GetMethod("set_TableRegions"), Expression.Property(e, typeof(Waiterteaminstance).GetMethod("get_TableRegions")))), e);
		} 
	}
} 
