/*
 * Converts between the Vouchertransaction entity and VoucherTransActionDTO in three ways: a flat
 * copy back to the entity, an include-driven copy to a DTO that also maps the requested
 * references, and a stored LINQ projection for queries. The include-driven path first builds the
 * DTO with its include flags. Then, for each flagged, non-null reference, it strips that
 * reference's prefix from the include list and hands the rest to the referenced type's mapper, so
 * nesting goes as deep as the include strings do.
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
	/// Mapper for Vouchertransaction Items with inner collections and references
	/// </summary>
	public class VoucherTransActionMapper : IMap<VoucherTransActionDTO, Vouchertransaction>
	{
		/// <summary>
		/// Set once in the constructor and exposed through SelectorDTO; its DTOs come from the
		/// parameterless constructor, so all include flags are false and every reference getter
		/// throws.
		/// </summary>
		private Expression<Func<Vouchertransaction, VoucherTransActionDTO>> expression;
		public static Vouchertransaction StatMapToEntity(VoucherTransActionDTO dto)
		{
			return new Vouchertransaction
			{
				Id = dto.Id,
				Version = dto.Version,
				OrganizationId = dto.OrganizationId,
				Bookdatetime = dto.Bookdatetime,
				Zcount = dto.Zcount,
				Businessdate = dto.Businessdate,
				VoucherId = dto.VoucherId,
				TabledataId = dto.TabledataId,
				TableheaderId = dto.TableheaderId,
				FinancetypeId = dto.FinancetypeId,
				Balance = dto.Balance,
				Count = dto.Count,
				SalesarticleId = dto.SalesarticleId,
			};
		}
		public Vouchertransaction MapToEntity(VoucherTransActionDTO dto)
		{
			return StatMapToEntity(dto);
		}
		/// <summary>
		/// If here are no references or collections, you only need this one linq expression.
		/// </summary>
		public Expression<Func<Vouchertransaction, VoucherTransActionDTO>> SelectorDTO { get { return expression; } }
		public static VoucherTransActionDTO StatMapToDTO(Vouchertransaction entity, List<string> includes)
		{
			// The include list must not be null, because the DTO constructor iterates it before
			// any field is copied.
			var dto =  new VoucherTransActionDTO(includes)
			{
				Id = entity.Id,
				Version = entity.Version,
				OrganizationId = entity.OrganizationId,
				Bookdatetime = entity.Bookdatetime,
				Zcount = entity.Zcount,
				Businessdate = entity.Businessdate,
				VoucherId = entity.VoucherId,
				TabledataId = entity.TabledataId,
				TableheaderId = entity.TableheaderId,
				FinancetypeId = entity.FinancetypeId,
				Balance = entity.Balance,
				Count = entity.Count,
				SalesarticleId = entity.SalesarticleId,
			};
			// A flagged reference that is null on the entity leaves the DTO property null, and the
			// getter then returns that null instead of throwing.
			if (dto.HasOr && entity.Organization != null)
			{
				var l = new List<string>();
				foreach(var i in includes)
				{
					if(i.StartsWith("Organization."))
					{
						// 13 is the length of "Organization.", so "Organization.A.B" becomes "A.B"
						// for the nested mapper; 12 and 14 below match "Financetype." and
						// "Voucherslocal." the same way.
						var sub = i.Substring(13);
						l.Add(sub);
					}
				}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, l);
			}
			if (dto.HasFi && entity.Financetype != null)
			{
				var l = new List<string>();
				foreach(var i in includes)
				{
					if(i.StartsWith("Financetype."))
					{
						var sub = i.Substring(12);
						l.Add(sub);
					}
				}
				dto.Financetype = FinanceTypeMapper.StatMapToDTO(entity.Financetype, l);
			}
			if (dto.HasVo && entity.Voucherslocal != null)
			{
				var l = new List<string>();
				foreach(var i in includes)
				{
					if(i.StartsWith("Voucherslocal."))
					{
						var sub = i.Substring(14);
						l.Add(sub);
					}
				}
				// The entity's Voucherslocal reference fills the DTO's Voucher property; an
				// include such as "Voucherslocal.Vouchertransactions" lets VouchersLocalMapper map
				// that voucher's transactions back through this method.
				dto.Voucher = VouchersLocalMapper.StatMapToDTO(entity.Voucherslocal, l);
			}
			return dto;
		}
		/// <summary>
		/// If here are references or collections, use the includes list and fill the dto only if needed
		/// </summary>
		public VoucherTransActionDTO MapToDTO(Vouchertransaction entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}
		public VoucherTransActionMapper()
		{
			expression = e => new VoucherTransActionDTO
			{
				Id = e.Id,
				Version = e.Version,
				OrganizationId = e.OrganizationId,
				Bookdatetime = e.Bookdatetime,
				Zcount = e.Zcount,
				Businessdate = e.Businessdate,
				VoucherId = e.VoucherId,
				TabledataId = e.TabledataId,
				TableheaderId = e.TableheaderId,
				FinancetypeId = e.FinancetypeId,
				Balance = e.Balance,
				Count = e.Count,
				SalesarticleId = e.SalesarticleId,
			};
		}
	}
}
