/*
 * Converts between the Juristicperson entity and JuristicPersonDTO. Building the entity copies the
 * ten scalar columns and no relations. Building the DTO copies the same columns, then fills the
 * organization and the debitor list when the include list names them, giving each the include
 * paths below it with the prefix removed. Debitors are mapped one by one through DebitorMapper.
 * The constructor also assembles an expression tree over the scalar columns, which SelectorDTO
 * returns as a projection.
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
    public class JuristicPersonMapper : IMap<JuristicPersonDTO, Juristicperson>
    {
		private Expression<Func<Juristicperson, JuristicPersonDTO>> expression;
	
		/** Static mapping
		 *  maps all but circular references (includes)! Mapping must be in both directions for 
		 * the same set of attributes, since only than references are set as expected!
		 * query in the selector (SelectorDTO) has to be built in coherence to mapping here (not including 
		 * attributes that are set to null!!! Otherwise use full mapping (using the dot sepatated include path)
		 */
		public static Juristicperson StatMapToEntity(JuristicPersonDTO dto)
		{
			// Organization and Debitors are left unset on the new entity, so only the scalar
			// columns, including OrganizationId, travel back.
			return new Juristicperson
			{
				Id = dto.Id,   
				Version = dto.Version,   
				OrganizationId = dto.OrganizationId,   
				IsActive = dto.IsActive,   
				Number = dto.Number,   
				Name = dto.Name,   
				Description = dto.Description,   
				Image = dto.Image,   
				Sourcenumber = dto.Sourcenumber,   
				Companyname = dto.Companyname,   
			};
		}

		public Juristicperson MapToEntity(JuristicPersonDTO dto)
		{
			return StatMapToEntity(dto);
		}

		public Expression<Func<Juristicperson, JuristicPersonDTO>> SelectorDTO 
		{ get { return expression; } }


        public static JuristicPersonDTO StatMapToDTO(Juristicperson entity, List<string> includes)
        {
			// Creating the DTO from includes first sets HasOr and HasDe. These flags gate the two
			// branches below and also the DTO's getters.
			JuristicPersonDTO res = new JuristicPersonDTO(includes);
			res.Id = entity.Id;
			res.Version = entity.Version;
			res.OrganizationId = entity.OrganizationId;
			res.IsActive = entity.IsActive;
			res.Number = entity.Number;
			res.Name = entity.Name;
			res.Description = entity.Description;
			res.Image = entity.Image;
			res.Sourcenumber = entity.Sourcenumber;
			res.Companyname = entity.Companyname;
			// Organization is mapped only if it was requested and is loaded. If it was requested
			// but is null on the entity, the DTO keeps a null Organization, which reads back as
			// null without an exception because HasOr is set.
			if (res.HasOr && entity.Organization != null) 
			{
				List<string> orIncludes = new List<string>();
				foreach (string includePath in includes)
				{
					if (includePath.StartsWith("Organization."))
					{
						string substr = includePath.Substring("Organization".Length + 1);
						orIncludes.Add(substr);

					}
				}
				res.Organization =  OrganizationMapper.StatMapToDTO(entity.Organization, orIncludes);
			} 
			// This branch checks only the flag, so when "Debitors" is requested the entity's
			// Debitors must be loaded, because the foreach reads it directly. Every debitor gets
			// the same stripped list: "Debitors.X" gives "X".
			if (res.HasDe) 
			{
				List<string> deIncludes = new List<string>();
				foreach (string includePath in includes)
				{
					if (includePath.StartsWith("Debitors."))
					{
						string substr = includePath.Substring("Debitors".Length + 1);
						deIncludes.Add(substr);

					}
				}
				// A new list is built, so the DTO does not hold the entity's collection. An empty
				// entity collection yields an empty list, not null.
				List<DebitorDTO> deList = new List<DebitorDTO>();
				foreach (Debitor listEl in entity.Debitors)
				{
					deList.Add(DebitorMapper.StatMapToDTO(listEl, deIncludes));
				}
				res.Debitors = deList;
			} 
			return res;
		}

		public JuristicPersonDTO MapToDTO(Juristicperson entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}
		

		public JuristicPersonMapper()
		{
			// The projection uses the parameterless JuristicPersonDTO constructor with the ten
			// scalars bound. HasOr and HasDe therefore stay false, and reading Organization or
			// Debitors on a projected DTO throws. The bindings also overwrite the constructor's
			// Version and Sourcenumber defaults with the row's values.
			var param = Expression.Parameter(typeof(Juristicperson), "e");
			expression = Expression.Lambda<Func<Juristicperson, JuristicPersonDTO>> (
				Expression.MemberInit(Expression.New(typeof(JuristicPersonDTO)), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Id"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Id"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Version"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Version"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_OrganizationId"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_OrganizationId"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_IsActive"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_IsActive"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Number"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Number"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Name"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Name"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Description"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Description"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Image"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Image"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Sourcenumber"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Sourcenumber"))), 
				Expression.Bind(typeof(JuristicPersonDTO).GetMethod("set_Companyname"), Expression.Property(param, typeof(Juristicperson).GetMethod("get_Companyname")))), param);
		}



    }
}
