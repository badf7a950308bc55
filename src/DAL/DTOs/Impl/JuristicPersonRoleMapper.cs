/*
 * Maps between the Juristicpersonrole entity and JuristicPersonRoleDTO. Both directions copy the
 * same eight scalar columns. Only the DTO direction follows a relation: it fills the organization
 * through OrganizationMapper when the include list names it and the entity has it loaded. The
 * constructor builds an expression tree over those eight columns, which SelectorDTO returns for
 * use as a query projection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;
using Newtonsoft.Json;

namespace quaridex.DAL.dtos.impl
{
    public class JuristicPersonRoleMapper : IMap<JuristicPersonRoleDTO, Juristicpersonrole>
    {
		private Expression<Func<Juristicpersonrole, JuristicPersonRoleDTO>> expression;
	
		/** Static mapping
		 *  maps all but circular references (includes)! Mapping must be in both directions for 
		 * the same set of attributes, since only than references are set as expected!
		 * query in the selector (SelectorDTO) has to be built in coherence to mapping here (not including 
		 * attributes that are set to null!!! Otherwise use full mapping (using the dot sepatated include path)
		 */
		public static Juristicpersonrole StatMapToEntity(JuristicPersonRoleDTO dto)
		{
			// The organization object is not copied back, so only OrganizationId links the new
			// entity to it.
			return new Juristicpersonrole
			{
				Id = dto.Id,   
				Version = dto.Version,   
				OrganizationId = dto.OrganizationId,   
				IsActive = dto.IsActive,   
				Number = dto.Number,   
				Name = dto.Name,   
				Description = dto.Description,   
				Image = dto.Image,   
			};
		}

		public Juristicpersonrole MapToEntity(JuristicPersonRoleDTO dto)
		{
			return StatMapToEntity(dto);
		}

		public Expression<Func<Juristicpersonrole, JuristicPersonRoleDTO>> SelectorDTO 
		{ get { return expression; } }


        public static JuristicPersonRoleDTO StatMapToDTO(Juristicpersonrole entity, List<string> includes)
        {
			// Built from includes so that HasOr is known before the branch below.
			JuristicPersonRoleDTO res = new JuristicPersonRoleDTO(includes);
			res.Id = entity.Id;
			res.Version = entity.Version;
			res.OrganizationId = entity.OrganizationId;
			res.IsActive = entity.IsActive;
			res.Number = entity.Number;
			res.Name = entity.Name;
			res.Description = entity.Description;
			res.Image = entity.Image;
			if (res.HasOr && entity.Organization != null) 
			{
				List<string> orIncludes = new List<string>();
				foreach (string includePath in includes)
				{
					// A path "Organization.A.B" is passed on as "A.B": the 12 characters of
					// "Organization" and the dot are cut. A bare "Organization" passes nothing
					// further.
					if (includePath.StartsWith("Organization."))
					{
						string substr = includePath.Substring("Organization".Length + 1);
						orIncludes.Add(substr);

					}
				}
				res.Organization =  OrganizationMapper.StatMapToDTO(entity.Organization, orIncludes);
			} 
			return res;
		}

		public JuristicPersonRoleDTO MapToDTO(Juristicpersonrole entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}
		

		public JuristicPersonRoleMapper()
		{
			// The projected DTO comes from the parameterless constructor, so HasOr is false and
			// reading Organization on it throws. Its default Version is overwritten by the row's
			// value.
			var param = Expression.Parameter(typeof(Juristicpersonrole), "e");
			expression = Expression.Lambda<Func<Juristicpersonrole, JuristicPersonRoleDTO>> (
				Expression.MemberInit(Expression.New(typeof(JuristicPersonRoleDTO)), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_Id"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_Id"))), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_Version"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_Version"))), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_OrganizationId"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_OrganizationId"))), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_IsActive"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_IsActive"))), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_Number"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_Number"))), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_Name"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_Name"))), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_Description"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_Description"))), 
				Expression.Bind(typeof(JuristicPersonRoleDTO).GetMethod("set_Image"), Expression.Property(param, typeof(Juristicpersonrole).GetMethod("get_Image")))), param);
		}



    }
}
