/*
 * Maps between the Emailaddress entity and EmailAddressDTO by copying the ten columns each way.
 * Only Organization can be attached, through an exact Organization include, and any
 * Organization.-prefixed paths are passed on to OrganizationMapper.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;

using quaridex.DAL;

namespace quaridex.DAL.dtos.impl {
	/// Mapper between EmailAddressDTO and Emailaddress
	///
	///<remarks> This source code is generated against .NET Core 3 </remarks>
	public class EmailAddressMapper : IMap<EmailAddressDTO, Emailaddress> {
		/// <summary>
		/// Copies scalars only, so the entity gets OrganizationId but no Organization object.
		/// </summary>
		public static Emailaddress StatMapToEntity(EmailAddressDTO dto) {
			return new Emailaddress(){
				
				    Id = dto.Id,
					Version = dto.Version,
					//             Organization (N-1)
					OrganizationId = dto.OrganizationId,
					IsActive = dto.IsActive,
					Number = dto.Number,
					Name = dto.Name,
					Description = dto.Description,
					Image = dto.Image,
					Confirmed = dto.Confirmed,
					Email = dto.Email					
				
			};
		}

		public Emailaddress MapToEntity(EmailAddressDTO dto) {
			return StatMapToEntity(dto);
		}

		/// <summary>
		/// Object initializers run after the parameterless constructor, so its defaults (Version 0,
		/// IsActive Y, Confirmed N) are overwritten by the entity's values, nulls included. HasOr
		/// stays false, so Organization throws on these DTOs.
		/// </summary>
		private readonly Expression<Func<Emailaddress, EmailAddressDTO>> expression =
			e => new EmailAddressDTO {
			
			    Id = e.Id,
				Version = e.Version,
				OrganizationId = e.OrganizationId,
				IsActive = e.IsActive,
				Number = e.Number,
				Name = e.Name,
				Description = e.Description,
				Image = e.Image,
				Confirmed = e.Confirmed,
				Email = e.Email
			};

		public Expression<Func<Emailaddress, EmailAddressDTO>> SelectorDTO
		{
			get { return expression; }
		}

		public static EmailAddressDTO StatMapToDTO(Emailaddress entity, List<string> includes) {
			var d = new EmailAddressDTO(includes){
				
			     Id = entity.Id,
				Version = entity.Version,
				// No mapping needed: Organization DTO-N-1
				OrganizationId = entity.OrganizationId,
				IsActive = entity.IsActive,
				Number = entity.Number,
				Name = entity.Name,
				Description = entity.Description,
				Image = entity.Image,
				Confirmed = entity.Confirmed,
				Email = entity.Email				
			};
			// HasOr was set only if the list holds the exact entry Organization; a list with only
			// Organization.X paths leaves it false, so those paths are ignored.
			if( d.HasOr && entity.Organization != null ){ 
				var xincludes = new List<string>(); // new empty list
				foreach(string include in includes) {
					if(include.StartsWith("Organization.")) {
						string stripped = include.Substring("Organization".Length + 1);
						xincludes.Add(stripped);
					}
				}
				d.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, xincludes);			
			}
			return d;
		}

		public EmailAddressDTO MapToDTO(Emailaddress entity, List<string> includes) {
			return StatMapToDTO(entity, includes);
		}
	}
}
