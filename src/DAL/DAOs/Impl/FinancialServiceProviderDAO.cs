/*
 * Reads, deletes and saves financial service provider records through one shared instance created
 * at type initialization. Lookups by Id or Number go through ReadFirst with a predicate, and list
 * reads go through Read or ReadAll. Every save raises Version first, starting a null Version at 1.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class FinancialServiceProviderDAO : BaseDao<FinancialServiceProviderDTO, Financialserviceprovider, FinancialServiceProviderMapper, syrotec_xxx_context>,
        IDao<FinancialServiceProviderDTO>
    {
        private static readonly FinancialServiceProviderDAO _instance = new FinancialServiceProviderDAO();

        public static FinancialServiceProviderDAO GetInstance()
        {
            return _instance;
        }

        public List<FinancialServiceProviderDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<FinancialServiceProviderDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Returns all providers except the one with Id 0.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<FinancialServiceProviderDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(FinancialServiceProviderDTO dto)
        {
            base.Delete(dto);
        }

        public FinancialServiceProviderDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public FinancialServiceProviderDTO ReadByNumber(int number, params string[] includes)
        {
            // Matches on the provider's Number field rather than its Id.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(FinancialServiceProviderDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<FinancialServiceProviderDTO> dtos)
        {
            // Each DTO's Version is raised in the list the caller passed, so the caller sees the
            // new versions after the call.
            dtos.ForEach(d => { d.Version = d.Version != null ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
