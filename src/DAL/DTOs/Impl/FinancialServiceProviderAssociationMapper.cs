/*
 * Converts between the financial service provider association entity and its DTO in three ways.
 * One is a flat copy of the foreign keys and version into a new entity. Another is an expression
 * tree that projects an entity into a DTO. The last is an include-driven copy that also converts
 * the related organizations, finance type and provider through their own mappers. The instance
 * methods only forward to the static ones, and the constructor builds the expression once per
 * mapper instance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class FinancialServiceProviderAssociationMapper: IMap<FinancialServiceProviderAssociationDTO, Financialserviceproviderassociation>
    {
        /// <summary>
        /// Copies only the version and the four foreign-key ids, with no Id and no related objects.
        /// A null dto throws NullReferenceException on the first read.
        /// </summary>
        public static Financialserviceproviderassociation StatMapToEntity(FinancialServiceProviderAssociationDTO dto)
        {
            return new Financialserviceproviderassociation
            {
                Version = dto.Version,
                Organization1Id = dto.Organization1Id,
                Organization2Id = dto.Organization2Id,
                FinancetypeId = dto.FinancetypeId,
                FinancialserviceproviderId = dto.FinancialserviceproviderId
            };
        }

        public Financialserviceproviderassociation MapToEntity(FinancialServiceProviderAssociationDTO dto)
        {
            return FinancialServiceProviderAssociationMapper.StatMapToEntity(dto);
        }

        /// <summary>
        /// Because this is an expression tree and not a compiled delegate, it can be passed to a
        /// query provider's Select so the provider can translate the five-column copy. It sets only
        /// scalar properties and supplies no include list.
        /// </summary>
        public Expression<Func<Financialserviceproviderassociation, FinancialServiceProviderAssociationDTO>> SelectorDTO
        {
            get { return expression; }
        }

        public FinancialServiceProviderAssociationMapper()
        { 
            // Each Bind pairs a DTO setter with the entity getter of the same name, looked up by
            // accessor name and parameter type. If a property is renamed or retyped, GetMethod
            // returns null and building the tree fails here, at construction time, not at query
            // time.
            var p = Expression.Parameter(typeof (Financialserviceproviderassociation), "e");
            expression = Expression.Lambda<Func<Financialserviceproviderassociation, FinancialServiceProviderAssociationDTO>>(
                Expression.MemberInit(Expression.New(typeof (FinancialServiceProviderAssociationDTO)), 
                Expression.Bind(typeof (FinancialServiceProviderAssociationDTO).GetMethod("set_Version", new Type[] { typeof (Int32?) }), Expression.Property(p, typeof(Financialserviceproviderassociation).GetMethod("get_Version", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderAssociationDTO).GetMethod("set_Organization1Id", new Type[] { typeof (Int32) }), Expression.Property(p, typeof(Financialserviceproviderassociation).GetMethod("get_Organization1Id", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderAssociationDTO).GetMethod("set_Organization2Id", new Type[] { typeof (Int32) }), Expression.Property(p, typeof(Financialserviceproviderassociation).GetMethod("get_Organization2Id", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderAssociationDTO).GetMethod("set_FinancetypeId", new Type[] { typeof (Int32) }), Expression.Property(p, typeof(Financialserviceproviderassociation).GetMethod("get_FinancetypeId", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderAssociationDTO).GetMethod("set_FinancialserviceproviderId", new Type[] { typeof (Int32) }), Expression.Property(p, typeof(Financialserviceproviderassociation).GetMethod("get_FinancialserviceproviderId", new Type[] { })))
                ), p);
        }

        Expression<Func<Financialserviceproviderassociation, FinancialServiceProviderAssociationDTO>> expression;

        /// <summary>
        /// Scalar values are always copied. Each related object is converted only when the DTO's
        /// matching flag is set and the entity's reference is not null; otherwise that DTO property
        /// is left unset.
        /// </summary>
        public static FinancialServiceProviderAssociationDTO StatMapToDTO(Financialserviceproviderassociation entity, List<string> includes)
        {
            FinancialServiceProviderAssociationDTO ret = new FinancialServiceProviderAssociationDTO(includes)
            {
                Version = entity.Version,
                Organization1Id = entity.Organization1Id,
                Organization2Id = entity.Organization2Id,
                FinancetypeId = entity.FinancetypeId,
                FinancialserviceproviderId = entity.FinancialserviceproviderId
            };
            if (ret.HasOr && entity.Organization1 != null)
            {
                // Keeps only include entries beginning with "Organization1." and removes that
                // prefix. For example, ["Organization1", "Organization1.X"] passes ["X"] down, and
                // the bare "Organization1" entry is not passed on.
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Organization1.")) { string s = inc.Substring("Organization1".Length + 1); incs.Add(s); } }
                ret.Organization1 = OrganizationMapper.StatMapToDTO(entity.Organization1, incs);
            }
            // Organization2 gets its own filtered list, so includes given for one organization
            // never reach the other, even though both go through OrganizationMapper.
            if (ret.HasOrg && entity.Organization2 != null)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Organization2.")) { string s = inc.Substring("Organization2".Length + 1); incs.Add(s); } }
                ret.Organization2 = OrganizationMapper.StatMapToDTO(entity.Organization2, incs);
            }
            if (ret.HasFi && entity.Financetype != null)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Financetype.")) { string s = inc.Substring("Financetype".Length + 1); incs.Add(s); } }
                ret.Financetype = FinanceTypeMapper.StatMapToDTO(entity.Financetype, incs);
            }
            if (ret.HasFin && entity.Financialserviceprovider != null)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Financialserviceprovider.")) { string s = inc.Substring("Financialserviceprovider".Length + 1); incs.Add(s); } }
                ret.Financialserviceprovider = FinancialServiceProviderMapper.StatMapToDTO(entity.Financialserviceprovider, incs);
            }
            return ret;
        }

        public FinancialServiceProviderAssociationDTO MapToDTO(Financialserviceproviderassociation entity, List<string> includes)
        {
            return FinancialServiceProviderAssociationMapper.StatMapToDTO(entity, includes);
        }

    }
}
