/*
 * Runs the base DAO's reads, deletes and saves for MonitorMonitorDTO against datastoreContext,
 * each inside a TransactionScope opened with Suppress. Because of that option, none of these calls
 * joins a transaction the caller may have open, so rolling that transaction back leaves these
 * deletes and saves in place. Writing methods call Complete before the scope closes. ReadAll does
 * not, which changes nothing, since a suppressed scope holds no transaction.
 */
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecDatastoreModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace quaridex.DAL.daos.impl
{
    public class MonitorMonitorDAO : BaseDao<MonitorMonitorDTO, MonitorMonitor, MonitorMonitorMapper, datastoreContext>, IDao<MonitorMonitorDTO>
    {
        /// <summary>
        /// Built once when the type is initialized, and GetInstance returns this same object to
        /// every caller.
        /// </summary>
        private static readonly MonitorMonitorDAO _instance = new MonitorMonitorDAO();
        public static MonitorMonitorDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Declared with new, so a caller holding a base-typed reference reaches the base ReadAll
        /// rather than this suppressed one.
        /// </summary>
        new public List<MonitorMonitorDTO> ReadAll(params String[] includes)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                return base.ReadAll(includes.ToList());
            }
        }

        public void DeleteAll(List<MonitorMonitorDTO> dtos)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                ts.Complete();
            }
        }

        public void Delete(MonitorMonitorDTO dto)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                ts.Complete();
            }
        }

        /// <summary>
        /// Unlike the syrotec DAOs, no version bump happens here; the DTO is saved as given.
        /// </summary>
        new public Int64? CreateUpdate(MonitorMonitorDTO dto)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                var result = base.CreateUpdate(dto);
                ts.Complete();
                return result;
            }
        }

        new public void CreateUpdateAll(List<MonitorMonitorDTO> dtos)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.CreateUpdateAll(dtos);
                ts.Complete();
            }
        }
    }
}
