/*
 * Converts between the Waiterteammembership entity and WaiterTeamMemberShipDTO. MapToEntity copies
 * scalars only. MapToDTO copies the scalars, then maps each of the five requested relations
 * through its own mapper, passing the include paths with the first segment removed. Because the
 * instance and membership mappers call each other, nesting depth is bounded only by the include
 * paths, since each level strips one segment. The constructor builds the scalar-only projection
 * expression returned by SelectorDTO.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl 
{ 
	public class WaiterTeamMemberShipMapper : IMap<WaiterTeamMemberShipDTO, Waiterteammembership>
	{
		/// <summary>
		/// Assigned once in the constructor.
		/// </summary>
		Expression<Func<Waiterteammembership, WaiterTeamMemberShipDTO>> expression; 
		
		/// <summary>
		/// Copies the scalar columns only. Related objects are not copied to the entity.
		/// </summary>
		public static Waiterteammembership StatMapToEntity(WaiterTeamMemberShipDTO dto)
		{
			return new Waiterteammembership 
			{ 
				Id = dto.Id,
				Version = dto.Version,
				OrganizationId = dto.OrganizationId,
				WaiterId = dto.WaiterId,
				PersonId = dto.PersonId,
				InstanceId = dto.InstanceId,
				TeamroleId = dto.TeamroleId,
				Opened = dto.Opened,
				Closed = dto.Closed,
			};
		}
		public Waiterteammembership MapToEntity(WaiterTeamMemberShipDTO dto)
		{
			return StatMapToEntity(dto);
		}
		public Expression<Func<Waiterteammembership, WaiterTeamMemberShipDTO>> SelectorDTO {
			get {
				return expression;
			}
		}
		
		
		public static WaiterTeamMemberShipDTO StatMapToDTO(Waiterteammembership entity, List<string> includes)
		{
			// The flags come from the top-level include names. The relation blocks below only fill
			// in values for flags that are already set.
			var m = new WaiterTeamMemberShipDTO(includes)
			{
				Id = entity.Id,
				Version = entity.Version,
				OrganizationId = entity.OrganizationId,
				WaiterId = entity.WaiterId,
				PersonId = entity.PersonId,
				InstanceId = entity.InstanceId,
				TeamroleId = entity.TeamroleId,
				Opened = entity.Opened,
				Closed = entity.Closed,
			};
			// Each relation is mapped only if it was requested and loaded. A requested but null
			// relation leaves the getter returning null.
			if (m.HasOr && entity.Organization != null)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Organization"+"."))
					{
						var s = include.Substring("Organization".Length + 1);
						sublist.Add(s);
					}
				m.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, sublist);
			}
			if (m.HasIn && entity.Waiterteaminstance != null)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Waiterteaminstance"+"."))
					{
						// Example: "Waiterteaminstance.Waiterteammemberships" passes
						// "Waiterteammemberships" to the instance mapper, which then maps that
						// instance's memberships.
						var s = include.Substring("Waiterteaminstance".Length + 1);
						sublist.Add(s);
					}
				m.Instance = WaiterTeamInstanceMapper.StatMapToDTO(entity.Waiterteaminstance, sublist);
			}
			if (m.HasPe && entity.Naturalperson != null)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Naturalperson"+"."))
					{
						var s = include.Substring("Naturalperson".Length + 1);
						sublist.Add(s);
					}
				m.Person = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, sublist);
			}
			if (m.HasTe && entity.Waiterteamrole != null)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Waiterteamrole"+"."))
					{
						var s = include.Substring("Waiterteamrole".Length + 1);
						sublist.Add(s);
					}
				m.Teamrole = WaiterTeamRoleMapper.StatMapToDTO(entity.Waiterteamrole, sublist);
			}
			// The dot is part of the prefix, so "Waiterteaminstance.X" or "Waiterteamrole.X" does
			// not start with "Waiter." and is not passed to WaiterMapper.
			if (m.HasWa && entity.Waiter != null)
			{
				var sublist = new List<string>();
				foreach (var include in includes)
					if (include.StartsWith("Waiter"+"."))
					{
						var s = include.Substring("Waiter".Length + 1);
						sublist.Add(s);
					}
				// The entity's Waiter navigation fills the DTO's Waiter property.
				m.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, sublist);
			}
			return m;
		}

		public WaiterTeamMemberShipDTO MapToDTO(Waiterteammembership entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}
		
		public WaiterTeamMemberShipMapper() {
			ParameterExpression e = Expression.Parameter(typeof(Waiterteammembership), "e");
			// The tree builds the DTO with its parameterless constructor and binds the nine scalar
			// setters to the entity getters by accessor name. No relation flag is set, so relation
			// getters on projected DTOs throw.
			expression = Expression.Lambda<Func<Waiterteammembership, WaiterTeamMemberShipDTO>>(Expression.MemberInit(Expression.New(typeof(WaiterTeamMemberShipDTO)),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_Id"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_Version"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_OrganizationId"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_WaiterId"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_WaiterId"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_PersonId"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_PersonId"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_InstanceId"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_InstanceId"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_TeamroleId"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_TeamroleId"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_Opened"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_Opened"))),
			Expression.Bind(typeof(WaiterTeamMemberShipDTO).GetMethod("set_Closed"), Expression.Property(e, typeof(Waiterteammembership).GetMethod("get_Closed")))), e);
		} 
	}
} 
