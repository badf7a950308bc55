/*
 * Reads and writes Masterdataparameter rows from a different database context than the other
 * data-access classes, with one static instance from GetInstance. Every member except
 * GetNextAvailableNumber opens a suppressing TransactionScope, so its database work is not
 * enlisted in any transaction the caller has open. Writes raise Version the same way as the other
 * data-access classes and call Complete before the scope is disposed. Name lookups and number
 * allocation are limited to the organization given by GetOrgNumberNegative().
 */
using System.Transactions;
using quaridex.SyrotecMasterModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class MasterDataParameterDAO : BaseDao<MasterDataParameterDTO, Masterdataparameter, dtos.impl.MasterDataParameterMapper, amadeusContext>, IDao<MasterDataParameterDTO>
    {
        private static readonly MasterDataParameterDAO _instance = new MasterDataParameterDAO();
        public List<dtos.impl.MasterDataParameterDTO> ReadAll(params string[] includes)
        {
            // Suppressing the ambient transaction keeps this read out of the caller's transaction.
            using(new TransactionScope(TransactionScopeOption.Suppress))
            return ReadAll(includes.ToList());
        }
        public List<MasterDataParameterDTO> ReadAllWithoutZero(params string[] includes)
        {
            using(new TransactionScope(TransactionScopeOption.Suppress))
            return Read(d => d.Id != 0, includes.ToList());
        }
        public void DeleteAll(List<dtos.impl.MasterDataParameterDTO> dtos)
        {
            // The delete runs outside the caller's transaction, so it is not undone if the caller
            // later rolls back.
            using (var scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                scope.Complete();
            }
        }
        public void Delete(dtos.impl.MasterDataParameterDTO dto)
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                scope.Complete();
            }
        }
        public MasterDataParameterDTO ReadById(long id, params string[] includes)
        {
            using(new TransactionScope(TransactionScopeOption.Suppress))
            return ReadFirst(d => d.Id == id, includes.ToList());
        }
        public dtos.impl.MasterDataParameterDTO ReadByNumber(int number, params string[] includes)
        {
            using(new TransactionScope(TransactionScopeOption.Suppress))
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(dtos.impl.MasterDataParameterDTO dto)
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // The DTO's Version is raised inside the scope, before the save, with null
                // becoming 1 and 4 becoming 5. The raise stays on the DTO even if the save throws.
                dto.Version = dto.Version != null ? (dto.Version = dto.Version + 1) : 1;
                var returnValue = base.CreateUpdate(dto);
                scope.Complete();
                return returnValue;
            }
        }

        public void CreateUpdateAll(List<dtos.impl.MasterDataParameterDTO> dtos)
        {
            // Versions are raised for the whole list first. All rows are then saved in one base
            // call, outside any caller transaction.
            using(var scope = new TransactionScope(TransactionScopeOption.Suppress)){
                dtos.ForEach(d => d.Version = d.Version != null ? (d.Version = d.Version + 1) : 1);
                base.CreateUpdateAll(dtos);
                scope.Complete();
            }
        }

        public dtos.impl.MasterDataParameterDTO ReadByName(string name, params string[] includes)
        {
            using(new TransactionScope(TransactionScopeOption.Suppress))
            return ReadFirst(m => m.Name == name && m.OrganizationId == orga.GetOrgNumberNegative(), includes.ToList());
        }

        /// <summary>
        /// Returns one above the highest Number in this organization, or 1 when it has none. With 5
        /// as the highest it returns 6. This call does not suppress the surrounding transaction.
        /// </summary>
        public long GetNextAvailableNumber() => GetMaxInt(pa => pa.OrganizationId == orga.GetOrgNumberNegative(), pa => pa.Number) + 1 ?? 1;

        public static MasterDataParameterDAO GetInstance() { return _instance; }
    }
}
