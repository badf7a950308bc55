/*
 * Converts between the Organization entity and OrganizationsDTO in both directions, and also
 * offers a prebuilt expression tree that does the entity-to-DTO projection. Entity-to-DTO mapping
 * takes an include list. That list decides whether Masterdataparameters is filled. When it is, the
 * mapper strips the leading segment from nested include paths and hands the rest to
 * MasterDataParameterMapper for each child. DTO-to-entity mapping copies scalar fields only. The
 * instance methods simply delegate to the static ones, so both forms behave identically.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecMasterModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class OrganizationsMapper : IMap<OrganizationsDTO,Organization>
    {
		/// <summary>
		/// Built once per mapper in the constructor and returned unchanged by SelectorDTO.
		/// </summary>
		Expression<Func<Organization,OrganizationsDTO>> expression;

		/// <summary>
		/// Copies the 29 scalar fields one to one. Masterdataparameters is not carried over, so the
		/// entity's collection stays at whatever Organization's initializer gives it. A null dto
		/// throws on the first member read.
		/// </summary>
		public static Organization StatMapToEntity(OrganizationsDTO dto)
        {
			return new Organization(){
				 Id = dto.Id
				,Version = dto.Version
				,OrganizationId = dto.OrganizationId
				,IsActive = dto.IsActive
				,Number = dto.Number
				,Name = dto.Name
				,Description = dto.Description
				,Image = dto.Image
				,PuName = dto.PuName
				,Code = dto.Code
				,RemoteHost = dto.RemoteHost
				,Type = dto.Type
				,BranchNumber = dto.BranchNumber
				,Name1 = dto.Name1
				,Name2 = dto.Name2
				,Street1 = dto.Street1
				,Street2 = dto.Street2
				,Country = dto.Country
				,ZipCode = dto.ZipCode
				,Town = dto.Town
				,Email = dto.Email
				,ExpireDate = dto.ExpireDate
				,AmadeusVersion = dto.AmadeusVersion
				,BusinessDate = dto.BusinessDate
				,Zcount = dto.Zcount
				,ClosebusinessActive = dto.ClosebusinessActive
				,OnlineLicence = dto.OnlineLicence
				,Ustid = dto.Ustid
				,LicenceUrl = dto.LicenceUrl
			};
        }

        /// <summary>
        /// Instance entry point required by IMap; identical to the static version.
        /// </summary>
        public Organization MapToEntity(OrganizationsDTO dto)
        {
			return StatMapToEntity(dto);
        }

        /// <summary>
        /// Projection lambda equivalent to new OrganizationsDTO { Id = e.Id, ... } over the scalar
        /// fields. DTOs produced through it come from the parameterless constructor, so their
        /// Masterdataparameters getter throws.
        /// </summary>
        public System.Linq.Expressions.Expression<Func<Organization, OrganizationsDTO>> SelectorDTO
        {
            get
            {
				return expression;
            }
        }

		/// <summary>
		/// The includes list both sets the DTO's flags, via its constructor, and drives which
		/// nested relations are mapped below. Scalars are copied before the optional collection is
		/// built.
		/// </summary>
		public static OrganizationsDTO StatMapToDTO(Organization entity, List<string> includes)
        {
			OrganizationsDTO dto = new OrganizationsDTO(includes);
			dto.Id = entity.Id;
			dto.Version = entity.Version;
			dto.OrganizationId = entity.OrganizationId;
			dto.IsActive = entity.IsActive;
			dto.Number = entity.Number;
			dto.Name = entity.Name;
			dto.Description = entity.Description;
			dto.Image = entity.Image;
			dto.PuName = entity.PuName;
			dto.Code = entity.Code;
			dto.RemoteHost = entity.RemoteHost;
			dto.Type = entity.Type;
			dto.BranchNumber = entity.BranchNumber;
			dto.Name1 = entity.Name1;
			dto.Name2 = entity.Name2;
			dto.Street1 = entity.Street1;
			dto.Street2 = entity.Street2;
			dto.Country = entity.Country;
			dto.ZipCode = entity.ZipCode;
			dto.Town = entity.Town;
			dto.Email = entity.Email;
			dto.ExpireDate = entity.ExpireDate;
			dto.AmadeusVersion = entity.AmadeusVersion;
			dto.BusinessDate = entity.BusinessDate;
			dto.Zcount = entity.Zcount;
			dto.ClosebusinessActive = entity.ClosebusinessActive;
			dto.OnlineLicence = entity.OnlineLicence;
			dto.Ustid = entity.Ustid;
			dto.LicenceUrl = entity.LicenceUrl;

			// Nested mapping happens only when the exact top-level name was requested. Without it,
			// any "Masterdataparameters.*" entries are ignored.
			if(dto.HasMa)
            {
				List<string> tmpincludes = new List<string>();

					//Add the includes for the next level
				foreach(var item in includes)
                {
					// Keeps only paths under this relation and drops the prefix plus its dot,
					// which is 20 characters plus 1, so "Masterdataparameters.Foo.Bar" becomes
					// "Foo.Bar" for the child mapper. Other entries are not passed down.
					if (item.StartsWith("Masterdataparameters."))
                    {
						var tmp = item.Substring("Masterdataparameters".Length + 1);
						tmpincludes.Add(tmp);
					}
				}

				List<MasterDataParameterDTO> _Masterdataparameters = new List<MasterDataParameterDTO>();
				// If the entity's collection is null, this foreach throws. An empty collection
				// yields an empty list, and the getter then returns that list instead of throwing.
				foreach (var item in entity.Masterdataparameters)
				{
					_Masterdataparameters.Add(MasterDataParameterMapper.StatMapToDTO(item, tmpincludes));
				}
				dto.Masterdataparameters = _Masterdataparameters;
            }
			
			return dto;
        }

        public OrganizationsDTO MapToDTO(Organization entity, List<string> includes)
        {
			return StatMapToDTO(entity, includes);
        }

		#region Constructor

		/// <summary>
		/// Each binding looks up the compiler-generated accessor by name ("set_X" on the DTO,
		/// "get_X" on the entity). If a property is renamed or removed on either side, GetMethod
		/// returns null, and Expression.Bind or Expression.Property throws when the mapper is
		/// constructed.
		/// </summary>
		public OrganizationsMapper()
        {
			var e = Expression.Parameter(typeof(Organization), "e");
			expression = Expression.Lambda<Func<Organization,OrganizationsDTO>>(Expression.MemberInit(Expression.New(typeof(OrganizationsDTO)),
				Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Organization).GetMethod("get_Id")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Organization).GetMethod("get_Version")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Organization).GetMethod("get_OrganizationId")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_IsActive"), Expression.Property(e, typeof(Organization).GetMethod("get_IsActive")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Number"), Expression.Property(e, typeof(Organization).GetMethod("get_Number")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Name"), Expression.Property(e, typeof(Organization).GetMethod("get_Name")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Description"), Expression.Property(e, typeof(Organization).GetMethod("get_Description")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Image"), Expression.Property(e, typeof(Organization).GetMethod("get_Image")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_PuName"), Expression.Property(e, typeof(Organization).GetMethod("get_PuName")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Code"), Expression.Property(e, typeof(Organization).GetMethod("get_Code")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_RemoteHost"), Expression.Property(e, typeof(Organization).GetMethod("get_RemoteHost")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Type"), Expression.Property(e, typeof(Organization).GetMethod("get_Type")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_BranchNumber"), Expression.Property(e, typeof(Organization).GetMethod("get_BranchNumber")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Name1"), Expression.Property(e, typeof(Organization).GetMethod("get_Name1")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Name2"), Expression.Property(e, typeof(Organization).GetMethod("get_Name2")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Street1"), Expression.Property(e, typeof(Organization).GetMethod("get_Street1")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Street2"), Expression.Property(e, typeof(Organization).GetMethod("get_Street2")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Country"), Expression.Property(e, typeof(Organization).GetMethod("get_Country")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_ZipCode"), Expression.Property(e, typeof(Organization).GetMethod("get_ZipCode")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Town"), Expression.Property(e, typeof(Organization).GetMethod("get_Town")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Email"), Expression.Property(e, typeof(Organization).GetMethod("get_Email")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_ExpireDate"), Expression.Property(e, typeof(Organization).GetMethod("get_ExpireDate")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_AmadeusVersion"), Expression.Property(e, typeof(Organization).GetMethod("get_AmadeusVersion")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_BusinessDate"), Expression.Property(e, typeof(Organization).GetMethod("get_BusinessDate")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Zcount"), Expression.Property(e, typeof(Organization).GetMethod("get_Zcount")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_ClosebusinessActive"), Expression.Property(e, typeof(Organization).GetMethod("get_ClosebusinessActive")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_OnlineLicence"), Expression.Property(e, typeof(Organization).GetMethod("get_OnlineLicence")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_Ustid"), Expression.Property(e, typeof(Organization).GetMethod("get_Ustid")))
				, Expression.Bind(typeof(OrganizationsDTO).GetMethod("set_LicenceUrl"), Expression.Property(e, typeof(Organization).GetMethod("get_LicenceUrl")))
			), e);
        }
		#endregion
	}
}
