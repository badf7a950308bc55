/*
 * Converts between the InhousecardrolesInhousecardgroup entity and its DTO in both directions.
 * Building the entity copies only the four key columns. Building the DTO copies the same four
 * columns. Then, for each related object the include list asks for, it strips that relation's
 * prefix from the include paths and passes the rest to the related mapper, so nesting goes as deep
 * as the dotted paths do. The constructor also builds an expression tree over the same four
 * columns, which SelectorDTO exposes for use as a query projection.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;
using Newtonsoft.Json;

namespace quaridex.DAL.dtos.impl
{
    public class InhouseCardRolesInhouseCardGroupMapper : IMap<InhouseCardRolesInhouseCardGroupDTO, InhousecardrolesInhousecardgroup>
    {
		/// <summary>
		/// Projection built once in the constructor and returned unchanged by SelectorDTO. It sets
		/// only the four id columns and no related object.
		/// </summary>
		private Expression<Func<InhousecardrolesInhousecardgroup, InhouseCardRolesInhouseCardGroupDTO>> expression;
	
		/** Static mapping
		 *  maps all but circular references (includes)! Mapping must be in both directions for 
		 * the same set of attributes, since only than references are set as expected!
		 * query in the selector (SelectorDTO) has to be built in coherence to mapping here (not including 
		 * attributes that are set to null!!! Otherwise use full mapping (using the dot sepatated include path)
		 */
		public static InhousecardrolesInhousecardgroup StatMapToEntity(InhouseCardRolesInhouseCardGroupDTO dto)
		{
			return new InhousecardrolesInhousecardgroup
			{
				RoleId = dto.RoleId,   
				Organization1Id = dto.Organization1Id,   
				GroupId = dto.GroupId,   
				Organization2Id = dto.Organization2Id,   
			};
		}

		/// <summary>
		/// Instance form of StatMapToEntity, so callers holding the IMap interface get the same
		/// result as the static call.
		/// </summary>
		public InhousecardrolesInhousecardgroup MapToEntity(InhouseCardRolesInhouseCardGroupDTO dto)
		{
			return StatMapToEntity(dto);
		}

		public Expression<Func<InhousecardrolesInhousecardgroup, InhouseCardRolesInhouseCardGroupDTO>> SelectorDTO 
		{ get { return expression; } }


        /// <summary>
        /// The DTO is created from includes before any field is set, and its Has flags decide which
        /// relations are filled below. A related object is filled only when its flag is set and the
        /// entity's navigation is non-null; otherwise that DTO field stays unset.
        /// </summary>
        public static InhouseCardRolesInhouseCardGroupDTO StatMapToDTO(InhousecardrolesInhousecardgroup entity, List<string> includes)
        {
			InhouseCardRolesInhouseCardGroupDTO res = new InhouseCardRolesInhouseCardGroupDTO(includes);
			res.RoleId = entity.RoleId;
			res.Organization1Id = entity.Organization1Id;
			res.GroupId = entity.GroupId;
			res.Organization2Id = entity.Organization2Id;
			if (res.HasOr && entity.Organization1 != null) 
			{
				List<string> orIncludes = new List<string>();
				foreach (string includePath in includes)
				{
					// Only paths that go deeper than this relation are passed on.
					// "Organization1.X.Y" becomes "X.Y": the 13 characters of the name plus 1 for
					// the dot are cut. A bare "Organization1" adds nothing, so the nested mapper
					// gets an empty list.
					if (includePath.StartsWith("Organization1."))
					{
						string substr = includePath.Substring("Organization1".Length + 1);
						orIncludes.Add(substr);

					}
				}
				res.Organization1 =  OrganizationMapper.StatMapToDTO(entity.Organization1, orIncludes);
			} 
			if (res.HasOrg && entity.Organization2 != null) 
			{
				List<string> orgIncludes = new List<string>();
				foreach (string includePath in includes)
				{
					if (includePath.StartsWith("Organization2."))
					{
						string substr = includePath.Substring("Organization2".Length + 1);
						orgIncludes.Add(substr);

					}
				}
				res.Organization2 =  OrganizationMapper.StatMapToDTO(entity.Organization2, orgIncludes);
			} 
			// The entity's Inhousecardgroup navigation lands in the DTO's Group property, and its
			// paths are matched with the entity name "Inhousecardgroup." as prefix, not with
			// Group.
			if (res.HasGr && entity.Inhousecardgroup != null) 
			{
				List<string> grIncludes = new List<string>();
				foreach (string includePath in includes)
				{
					if (includePath.StartsWith("Inhousecardgroup."))
					{
						string substr = includePath.Substring("Inhousecardgroup".Length + 1);
						grIncludes.Add(substr);

					}
				}
				res.Group =  InhouseCardGroupMapper.StatMapToDTO(entity.Inhousecardgroup, grIncludes);
			} 
			// Same pattern for the role: the prefix "Inhousecardrole." is cut and the mapped
			// result goes to Role.
			if (res.HasRo && entity.Inhousecardrole != null) 
			{
				List<string> roIncludes = new List<string>();
				foreach (string includePath in includes)
				{
					if (includePath.StartsWith("Inhousecardrole."))
					{
						string substr = includePath.Substring("Inhousecardrole".Length + 1);
						roIncludes.Add(substr);

					}
				}
				res.Role =  InhouseCardRoleMapper.StatMapToDTO(entity.Inhousecardrole, roIncludes);
			} 
			return res;
		}

		public InhouseCardRolesInhouseCardGroupDTO MapToDTO(InhousecardrolesInhousecardgroup entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}
		

		public InhouseCardRolesInhouseCardGroupMapper()
		{
			// The lambda e => new DTO { RoleId = e.RoleId, ... } is assembled by hand from the
			// properties' get_ and set_ accessor methods. If a property is renamed or removed,
			// GetMethod returns null and the Bind or Property call throws here, when the mapper is
			// constructed.
			var param = Expression.Parameter(typeof(InhousecardrolesInhousecardgroup), "e");
			expression = Expression.Lambda<Func<InhousecardrolesInhousecardgroup, InhouseCardRolesInhouseCardGroupDTO>> (
				Expression.MemberInit(Expression.New(typeof(InhouseCardRolesInhouseCardGroupDTO)), 
				Expression.Bind(typeof(InhouseCardRolesInhouseCardGroupDTO).GetMethod("set_RoleId"), Expression.Property(param, typeof(InhousecardrolesInhousecardgroup).GetMethod("get_RoleId"))), 
				Expression.Bind(typeof(InhouseCardRolesInhouseCardGroupDTO).GetMethod("set_Organization1Id"), Expression.Property(param, typeof(InhousecardrolesInhousecardgroup).GetMethod("get_Organization1Id"))), 
				Expression.Bind(typeof(InhouseCardRolesInhouseCardGroupDTO).GetMethod("set_GroupId"), Expression.Property(param, typeof(InhousecardrolesInhousecardgroup).GetMethod("get_GroupId"))), 
				Expression.Bind(typeof(InhouseCardRolesInhouseCardGroupDTO).GetMethod("set_Organization2Id"), Expression.Property(param, typeof(InhousecardrolesInhousecardgroup).GetMethod("get_Organization2Id")))), param);
		}



    }
}
