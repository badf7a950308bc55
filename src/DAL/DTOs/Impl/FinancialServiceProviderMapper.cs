/*
 * Converts between the financial service provider entity and its DTO in three ways. One is a flat
 * copy of all ten scalar columns into a new entity. Another is an expression tree that projects an
 * entity into a DTO. The last is an include-driven copy that also converts the owning organization
 * and four child collections through their own mappers. The instance methods forward to the static
 * ones. Include names are matched whole at this level and passed to child mappers with one prefix
 * stripped, so nested paths move down one level per call.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class FinancialServiceProviderMapper: IMap<FinancialServiceProviderDTO, Financialserviceprovider>
    {
        /// <summary>
        /// Copies the scalar columns including Id. Navigation properties and child collections are
        /// not transferred, so the returned entity carries no related objects.
        /// </summary>
        public static Financialserviceprovider StatMapToEntity(FinancialServiceProviderDTO dto)
        {
            return new Financialserviceprovider
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                Type = dto.Type,
                Params = dto.Params
            };
        }

        public Financialserviceprovider MapToEntity(FinancialServiceProviderDTO dto)
        {
            return FinancialServiceProviderMapper.StatMapToEntity(dto);
        }

        public Expression<Func<Financialserviceprovider, FinancialServiceProviderDTO>> SelectorDTO
        {
            get { return expression; }
        }

        /// <summary>
        /// The projected DTO is created with the parameterless constructor. The bindings overwrite
        /// its Version 0 and IsActive "Y", but its include flags all stay false, so reading any
        /// navigation property of a projected DTO throws SyrotecClassNotEagerLoadedException.
        /// </summary>
        public FinancialServiceProviderMapper()
        { 
            var p = Expression.Parameter(typeof (Financialserviceprovider), "e");
            // Setters are looked up by accessor name and exact parameter type, for example
            // set_Version with Int32?. A mismatch makes GetMethod return null, and the Bind call
            // then throws during construction.
            expression = Expression.Lambda<Func<Financialserviceprovider, FinancialServiceProviderDTO>>(
                Expression.MemberInit(Expression.New(typeof (FinancialServiceProviderDTO)), 
                Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Id", new Type[] { typeof (Int32) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Id", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Version", new Type[] { typeof (Int32?) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Version", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_OrganizationId", new Type[] { typeof (Int32) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_OrganizationId", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_IsActive", new Type[] { typeof (String) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_IsActive", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Number", new Type[] { typeof (Int32) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Number", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Name", new Type[] { typeof (String) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Name", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Description", new Type[] { typeof (String) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Description", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Image", new Type[] { typeof (String) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Image", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Type", new Type[] { typeof (String) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Type", new Type[] { })))
                ,Expression.Bind(typeof (FinancialServiceProviderDTO).GetMethod("set_Params", new Type[] { typeof (String) }), Expression.Property(p, typeof(Financialserviceprovider).GetMethod("get_Params", new Type[] { })))
                ), p);
        }

        Expression<Func<Financialserviceprovider, FinancialServiceProviderDTO>> expression;

        /// <summary>
        /// The DTO constructor decides from includes which relations are converted. A nested path
        /// alone, like "Voucherslocals.X" without "Voucherslocals", loads nothing for that
        /// relation. Scalars are copied first, then each relation block filters includes for its
        /// own prefix.
        /// </summary>
        public static FinancialServiceProviderDTO StatMapToDTO(Financialserviceprovider entity, List<string> includes)
        {
            FinancialServiceProviderDTO ret = new FinancialServiceProviderDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image,
                Type = entity.Type,
                Params = entity.Params
            };
            // When the entity has no organization, this step is skipped, leaving the DTO's
            // Organization null even though its flag says it was loaded.
            if (ret.HasOr && entity.Organization != null)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Organization.")) { string s = inc.Substring("Organization".Length + 1); incs.Add(s); } }
                ret.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, incs);
            }
            // Unlike the organization, collections get no null check. When the flag is set, the
            // entity's collection must be loaded and non-null, or the foreach throws. Every child
            // receives the same filtered include list.
            if (ret.HasFi)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Financeextendedinfoes.")) { string s = inc.Substring("Financeextendedinfoes".Length + 1); incs.Add(s); } }
                List<FinanceExtendedInfoDTO> temp = new List<FinanceExtendedInfoDTO>();
                foreach (Financeextendedinfo child in entity.Financeextendedinfoes) { temp.Add(FinanceExtendedInfoMapper.StatMapToDTO(child, incs)); }
                ret.Financeextendedinfos = temp;
            }
            // Association children go to FinancialServiceProviderAssociationMapper, which calls
            // back into this mapper when its provider flag is set. With includes
            // ["Financialserviceproviderassociations",
            // "Financialserviceproviderassociations.Financetype"], each child receives
            // ["Financetype"]. Each level strips one prefix from the paths it passes down.
            if (ret.HasFin)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Financialserviceproviderassociations.")) { string s = inc.Substring("Financialserviceproviderassociations".Length + 1); incs.Add(s); } }
                List<FinancialServiceProviderAssociationDTO> temp = new List<FinancialServiceProviderAssociationDTO>();
                foreach (Financialserviceproviderassociation child in entity.Financialserviceproviderassociations) { temp.Add(FinancialServiceProviderAssociationMapper.StatMapToDTO(child, incs)); }
                ret.Financialserviceproviderassociations = temp;
            }
            // Vouchers and pay slips follow the same pattern. A fresh list is built and assigned,
            // so the DTO never holds the entity's collection instance.
            if (ret.HasVo)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Voucherslocals.")) { string s = inc.Substring("Voucherslocals".Length + 1); incs.Add(s); } }
                List<VouchersLocalDTO> temp = new List<VouchersLocalDTO>();
                foreach (Voucherslocal child in entity.Voucherslocals) { temp.Add(VouchersLocalMapper.StatMapToDTO(child, incs)); }
                ret.Voucherslocals = temp;
            }
            if (ret.HasEl)
            {
                List<String> incs = new List<string>();
                foreach (string inc in includes) { if (inc.StartsWith("Elpayslips.")) { string s = inc.Substring("Elpayslips".Length + 1); incs.Add(s); } }
                List<ElPaySlipDTO> temp = new List<ElPaySlipDTO>();
                foreach (Elpayslip child in entity.Elpayslips) { temp.Add(ElPaySlipMapper.StatMapToDTO(child, incs)); }
                ret.Elpayslips = temp;
            }
            return ret;
        }

        /// <summary>
        /// Instance form required by IMap; it adds nothing to the static conversion.
        /// </summary>
        public FinancialServiceProviderDTO MapToDTO(Financialserviceprovider entity, List<string> includes)
        {
            return FinancialServiceProviderMapper.StatMapToDTO(entity, includes);
        }

    }
}
