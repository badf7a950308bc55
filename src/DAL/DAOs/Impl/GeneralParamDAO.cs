/*
 * Gives access to GeneralParam rows of datastoreContext through BaseDao, with lookup by Paramflag.
 * Each method runs its base call inside a TransactionScope with Suppress, so the work happens
 * outside any ambient transaction the caller has opened. It changes no Version field before
 * saving.
 */
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecDatastoreModels.Models;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace quaridex.DAL.daos.impl
{
    public class GeneralParamDAO : BaseDao<GeneralParamDTO, GeneralParam, GeneralParamMapper, datastoreContext>, IDao<GeneralParamDTO>
    {
        private static readonly GeneralParamDAO _instance = new GeneralParamDAO();
        
        public static GeneralParamDAO GetInstance()
        {
            return _instance;
        }
        
        public List<GeneralParamDTO> ReadAll(params string[] includes)
        {
            // Suppress keeps this read out of the caller's transaction; Complete is not needed
            // because no transaction is created inside this scope.
            using (var scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                return base.ReadAll(includes.ToList());
            }
        }
        public void DeleteAll(List<GeneralParamDTO> dtos)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                // Writes under Suppress are not enlisted in an outer transaction, so rolling that
                // transaction back leaves these deletions in place.
                transactionScope.Complete();
            }
        }

        public void Delete(GeneralParamDTO dto)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                transactionScope.Complete();
            }
        }

        public new long? CreateUpdate(GeneralParamDTO dto)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // The id is taken before Complete and returned from inside the using block, so the
                // scope is disposed only after the value is set.
                var returnId = base.CreateUpdate(dto);
                transactionScope.Complete();
                return returnId;
            }
        }

        public new void CreateUpdateAll(List<GeneralParamDTO> dtos)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.CreateUpdateAll(dtos);
                transactionScope.Complete();
            }
        }

        public GeneralParamDTO ReadByFlag(string flag, params string[] includes)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // Matches Paramflag to flag by equality.
                return base.ReadFirst(c => c.Paramflag == flag, includes.ToList());
            }
        }
    }
}
