/*
 * Converts postal addresses between entity and DTO form in both directions. Entity mapping copies
 * only scalar fields. DTO mapping also fills the organization and the debitor list when the new
 * DTO's HasOr and HasDe flags are set, recursing into OrganizationMapper and DebitorMapper with
 * each include path stripped of its first segment. The constructor builds a field-only projection
 * expression, exposed through SelectorDTO, for query code that translates expressions. The
 * instance methods only forward to the static ones, so callers may use either.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
	public class PostalAddressMapper : IMap<PostalAddressDTO, Postaladdress>
	{
		/// <summary>
		/// Built in the constructor and never changed; it copies no navigation data, so DTOs
		/// projected through it leave Organization and Debitors unset.
		/// </summary>
		private Expression<Func<Postaladdress,PostalAddressDTO>> expression;

		/// <summary>
		/// Only scalar fields come back; any Organization or Debitors held by the DTO are dropped,
		/// so the relation to the organization travels through OrganizationId alone.
		/// </summary>
		public static Postaladdress StatMapToEntity (PostalAddressDTO dto)
		{
			return new Postaladdress
			{
				/* Map Basic Fields */
				Id = dto.Id,
				Version = dto.Version,
				OrganizationId = dto.OrganizationId,
				IsActive = dto.IsActive,
				Number = dto.Number,
				Name = dto.Name,
				Description = dto.Description,
				Image = dto.Image,
				Confirmed = dto.Confirmed,
				Street = dto.Street,
				Streetnumber = dto.Streetnumber,
				Street2 = dto.Street2,
				Street3 = dto.Street3,
				Zipcode = dto.Zipcode,
				City = dto.City,
				State = dto.State,
				Country = dto.Country,
				Telephone = dto.Telephone,
				Mobile = dto.Mobile,
				Fax = dto.Fax,
				Email = dto.Email
			};
		}

		public Postaladdress MapToEntity (PostalAddressDTO dto)
		{
			return StatMapToEntity (dto);
		}

		public Expression<Func<Postaladdress,PostalAddressDTO>> SelectorDTO {
			get {
				return expression;
			}
		}

		public static PostalAddressDTO StatMapToDTO (Postaladdress entity, List<string> includes)
		{
			// HasOr and HasDe below are read from this DTO, so whether relations get mapped
			// depends on how it is built from includes.
			PostalAddressDTO result = new PostalAddressDTO (includes) {
				/* Map Basic Fields */
				Id = entity.Id,
				Version = entity.Version,
				OrganizationId = entity.OrganizationId,
				IsActive = entity.IsActive,
				Number = entity.Number,
				Name = entity.Name,
				Description = entity.Description,
				Image = entity.Image,
				Confirmed = entity.Confirmed,
				Street = entity.Street,
				Streetnumber = entity.Streetnumber,
				Street2 = entity.Street2,
				Street3 = entity.Street3,
				Zipcode = entity.Zipcode,
				City = entity.City,
				State = entity.State,
				Country = entity.Country,
				Telephone = entity.Telephone,
				Mobile = entity.Mobile,
				Fax = entity.Fax,
				Email = entity.Email,
			};

			/* Map OneToOnes and ManyToOnes */

			if (result.HasOr && entity.Organization != null) {
				var OrganizationIncludes = new List<string>();
				foreach (var include in includes) {
					// Only paths under Organization are forwarded, minus the prefix:
					// "Organization." is 12 + 1 = 13 characters, so "Organization.Country" becomes
					// "Country" for the nested mapper.
					if (include.StartsWith ("Organization."))
					{
						var subinclude = include.Substring("Organization".Length+1);
						OrganizationIncludes.Add(subinclude);
					}
				}
				// The entity null check above means a requested but absent organization leaves
				// result.Organization unassigned rather than mapping null.
				result.Organization = OrganizationMapper.StatMapToDTO (entity.Organization, OrganizationIncludes);

			}

			/* Map OneToManys and ManyToManys */

			if (result.HasDe){
				var DebitorIncludes = new List<string>();
				foreach (var include in includes) {
					// Same stripping for Debitors: "Debitors.Organization" yields "Organization",
					// and every debitor is mapped with this one shared sub-list.
					if (include.StartsWith ("Debitors."))
					{
						var subinclude = include.Substring("Debitors".Length+1);
						DebitorIncludes.Add(subinclude);
					}
				}
				var DebitorDTOList = new List<DebitorDTO> ();
				foreach (var item in entity.Debitors) {
					DebitorDTOList.Add (DebitorMapper.StatMapToDTO (item, DebitorIncludes));
				}
				result.Debitors = DebitorDTOList;
			}

			return result;
		}

		public PostalAddressDTO MapToDTO (Postaladdress entity, List<string> includes)
		{
			return StatMapToDTO (entity, includes);
		}

		public PostalAddressMapper ()
		{
			// The lambda uses the parameterless DTO constructor, so projected DTOs are built
			// without any include list.
			expression =
				e => new PostalAddressDTO {
					Id = e.Id,
					Version = e.Version,
					OrganizationId = e.OrganizationId,
					IsActive = e.IsActive,
					Number = e.Number,
					Name = e.Name,
					Description = e.Description,
					Image = e.Image,
					Confirmed = e.Confirmed,
					Street = e.Street,
					Streetnumber = e.Streetnumber,
					Street2 = e.Street2,
					Street3 = e.Street3,
					Zipcode = e.Zipcode,
					City = e.City,
					State = e.State,
					Country = e.Country,
					Telephone = e.Telephone,
					Mobile = e.Mobile,
					Fax = e.Fax,
					Email = e.Email,
				};
		}
	}
}
