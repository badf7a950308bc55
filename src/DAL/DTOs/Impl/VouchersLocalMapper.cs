/*
 * Converts between the Voucherslocal entity and VouchersLocalDTO in three ways: a flat field copy
 * to the entity, a LINQ projection for queries, and an include-driven copy to a DTO. The
 * include-driven copy also maps the organization, debitor and financial service provider, and the
 * voucher's transactions. It creates the DTO from the include list so its flags are set, then
 * passes the includes with each part's prefix removed to that part's own mapper. Transactions map
 * back through VoucherTransActionMapper, so the two mappers recurse only as far as the include
 * strings nest.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Newtonsoft.Json;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// Mapper for Voucherslocal Items with inner collections and references
	/// </summary>
	public class VouchersLocalMapper : IMap<VouchersLocalDTO, Voucherslocal>
	{
		/// <summary>
		/// Built in the constructor; the DTOs it produces have no include flags set, so their
		/// reference getters throw.
		/// </summary>
		private Expression<Func<Voucherslocal, VouchersLocalDTO>> expression;
		public static Voucherslocal StatMapToEntity(VouchersLocalDTO dto)
		{
			return new Voucherslocal
			{
				Id = dto.Id,
				Version = dto.Version,
				OrganizationId = dto.OrganizationId,
				IsActive = dto.IsActive,
				Number = dto.Number,
				Name = dto.Name,
				Description = dto.Description,
				Image = dto.Image,
				DebitorId = dto.DebitorId,
				Qrcode = dto.Qrcode,
				NegativeAmount = dto.NegativeAmount,
				Type = dto.Type,
				StartAmount = dto.StartAmount,
				FinancialserviceproviderId = dto.FinancialserviceproviderId,
				Created = dto.Created,
				ValidUntil = dto.ValidUntil,
			};
		}
		public Voucherslocal MapToEntity(VouchersLocalDTO dto)
		{
			return StatMapToEntity(dto);
		}
		/// <summary>
		/// If here are no references or collections, you only need this one linq expression.
		/// </summary>
		public Expression<Func<Voucherslocal, VouchersLocalDTO>> SelectorDTO { get { return expression; } }
		public static VouchersLocalDTO StatMapToDTO(Voucherslocal entity, List<string> includes)
		{
			var dto =  new VouchersLocalDTO(includes)
			{
				Id = entity.Id,
				Version = entity.Version,
				OrganizationId = entity.OrganizationId,
				IsActive = entity.IsActive,
				Number = entity.Number,
				Name = entity.Name,
				Description = entity.Description,
				Image = entity.Image,
				DebitorId = entity.DebitorId,
				Qrcode = entity.Qrcode,
				NegativeAmount = entity.NegativeAmount,
				Type = entity.Type,
				StartAmount = entity.StartAmount,
				FinancialserviceproviderId = entity.FinancialserviceproviderId,
				Created = entity.Created,
				ValidUntil = entity.ValidUntil,
			};
			// Which include names set HasOr, HasDe, HasFi and HasVo is decided by the
			// VouchersLocalDTO constructor; this method only reads the flags.
			if (dto.HasOr && entity.Organization != null)
			{
				var l = new List<string>();
				foreach(var i in includes)
				{
					if(i.StartsWith("Organization."))
					{
						var sub = i.Substring(13);
						l.Add(sub);
					}
				}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, l);
			}
			if (dto.HasDe && entity.Debitor != null)
			{
				var l = new List<string>();
				foreach(var i in includes)
				{
					if(i.StartsWith("Debitor."))
					{
						var sub = i.Substring(8);
						l.Add(sub);
					}
				}
				dto.Debitor = DebitorMapper.StatMapToDTO(entity.Debitor, l);
			}
			if (dto.HasFi && entity.Financialserviceprovider != null)
			{
				var l = new List<string>();
				foreach(var i in includes)
				{
					if(i.StartsWith("Financialserviceprovider."))
					{
						// 25 is the length of "Financialserviceprovider.", as 8 is for "Debitor."
						// and 20 for "Vouchertransactions."; changing a prefix requires changing
						// its length too.
						var sub = i.Substring(25);
						l.Add(sub);
					}
				}
				dto.Financialserviceprovider = FinancialServiceProviderMapper.StatMapToDTO(entity.Financialserviceprovider, l);
			}
			// Unlike the references, the collection has no null check, so
			// entity.Vouchertransactions must be non-null here or the foreach throws.
			if (dto.HasVo)
			{
					var l = new List<string>();
					foreach(var i in includes)
					{
						if(i.StartsWith("Vouchertransactions."))
						{
							var sub = i.Substring(20);
							l.Add(sub);
						}
					}
				List<VoucherTransActionDTO> list = new List<VoucherTransActionDTO>();
				// Every transaction gets the same stripped list; e.g. an include
				// "Vouchertransactions.Financetype" gives each transaction the list
				// ["Financetype"], so each one also maps its finance type.
				foreach (var x in entity.Vouchertransactions)
				{
					list.Add(VoucherTransActionMapper.StatMapToDTO(x, l));
				}
				dto.Vouchertransactions = list;
			}
			return dto;
		}
		/// <summary>
		/// If here are references or collections, use the includes list and fill the dto only if needed
		/// </summary>
		public VouchersLocalDTO MapToDTO(Voucherslocal entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}
		public VouchersLocalMapper()
		{
			expression = e => new VouchersLocalDTO
			{
				Id = e.Id,
				Version = e.Version,
				OrganizationId = e.OrganizationId,
				IsActive = e.IsActive,
				Number = e.Number,
				Name = e.Name,
				Description = e.Description,
				Image = e.Image,
				DebitorId = e.DebitorId,
				Qrcode = e.Qrcode,
				NegativeAmount = e.NegativeAmount,
				Type = e.Type,
				StartAmount = e.StartAmount,
				FinancialserviceproviderId = e.FinancialserviceproviderId,
				Created = e.Created,
				ValidUntil = e.ValidUntil,
			};
		}
	}
}
