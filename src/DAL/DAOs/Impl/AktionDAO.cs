/*
 * Singleton DAO for Aktion entities on datastoreContext that makes the base CRUD public. Each call
 * is wrapped in a TransactionScope with the Suppress option, so its database work runs outside any
 * ambient transaction the caller holds and is not rolled back with it.
 */
using quaridex.SyrotecDatastoreModels.Models;
using quaridex.SyrotecDatastoreModels;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace quaridex.DAL.daos.impl
{
    public class AktionDAO : BaseDao<AktionDTO, Aktion, AktionMapper, datastoreContext>, IDao<AktionDTO>
    {
        static readonly AktionDAO _instance = new AktionDAO();

        public static AktionDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Hides the protected base ReadAll; the read is unordered, and the scope is disposed
        /// without Complete.
        /// </summary>
        public new List<AktionDTO> ReadAll(params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return base.ReadAll(includes.ToList<string>(), null);
            }
        }

        public new void DeleteAll(List<AktionDTO> dtos)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                // With Suppress there is no transaction to commit, so Complete only marks the
                // scope as finished.
                transactionScope.Complete();
            }
        }

        public new void Delete(AktionDTO dto)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                transactionScope.Complete();
            }
        }

        public new long? CreateUpdate(AktionDTO dto)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // Returns the key read back after SaveChanges, or null.
                var id = base.CreateUpdate(dto);
                transactionScope.Complete();
                return id;
            }
        }

        public new void CreateUpdateAll(List<AktionDTO> dtos)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.CreateUpdateAll(dtos);
                transactionScope.Complete();
            }
        }
    }
}
