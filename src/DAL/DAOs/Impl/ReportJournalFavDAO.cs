/*
 * Manages report journal favourites against datastoreContext rather than the syrotec context,
 * through a shared instance of the generic base DAO. Every method runs its base call inside a
 * TransactionScope with Suppress, so the work does not enlist in any ambient transaction the
 * caller has open. Unlike the other DAOs here, saves leave Version untouched, and it offers no
 * Id-based reads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecDatastoreModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.Extensions.DependencyInjection;

namespace quaridex.DAL.daos.impl
{
    public class ReportJournalFavDAO : BaseDao<ReportJournalFavDTO, ReportJournalFav, ReportJournalFavMapper, datastoreContext>,
        IDao<ReportJournalFavDTO>
    {
        public static ReportJournalFavDAO GetInstance()
        {
            return _instance;
        }

        private static readonly ReportJournalFavDAO _instance = new ReportJournalFavDAO();

        public List<ReportJournalFavDTO> ReadAll(params string[] includes)
        {
            // Suppress keeps this read outside any surrounding transaction. No Complete is called,
            // which has no transaction to affect under Suppress.
            using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
            {
                return base.ReadAll(includes.ToList());
            }
        }

        public void DeleteAll(List<ReportJournalFavDTO> dtos)
        {
            using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                // Because of Suppress, these deletes stand on their own. A rollback of a caller's
                // ambient transaction does not undo them.
                scope.Complete();
            }
        }

        public void Delete(ReportJournalFavDTO dto)
        {
            using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                scope.Complete();
            }
        }
        
        public long? CreateUpdate(ReportJournalFavDTO dto)
        {
            using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
            {
                // The result is captured before Complete and returned inside the using, so the
                // scope is still disposed after the return or if the base call throws.
                long? res = base.CreateUpdate(dto);
                scope.Complete();
                return res;
            }
        }

        public void CreateUpdateAll(List<ReportJournalFavDTO> dtos)
        {
            using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
            {
                // The bulk save also runs outside any ambient transaction. Version is not changed
                // here.
                base.CreateUpdateAll(dtos);
                scope.Complete();
            }
        }
    }
}
