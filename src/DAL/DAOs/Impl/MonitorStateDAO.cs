/*
 * Handles MonitorStateDTO reads, deletes and saves against datastoreContext, each run through the
 * base DAO inside a TransactionScope with Suppress so it stays outside any transaction the caller
 * has open. A rollback of the caller's transaction therefore does not undo them. This class does
 * not change the DTO's version, and saves return the base result after Complete.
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
    public class MonitorStateDAO : BaseDao<MonitorStateDTO, MonitorState, MonitorStateMapper, datastoreContext>, IDao<MonitorStateDTO>
    {
        private static readonly MonitorStateDAO _instance = new MonitorStateDAO();
        public static MonitorStateDAO GetInstance()
        {
            return _instance;
        }

        new public List<MonitorStateDTO> ReadAll(params String[] includes)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // There is no Complete here because the suppressed scope carries no transaction,
                // so disposing it uncompleted has no effect on the read. Passing null for includes
                // makes ToList throw.
                return base.ReadAll(includes.ToList());
            }
        }

        public void DeleteAll(List<MonitorStateDTO> dtos)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                ts.Complete();
            }
        }

        public void Delete(MonitorStateDTO dto)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                ts.Complete();
            }
        }

        new public Int64? CreateUpdate(MonitorStateDTO dto)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                var result = base.CreateUpdate(dto);
                ts.Complete();
                return result;
            }
        }

        new public void CreateUpdateAll(List<MonitorStateDTO> dtos)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.CreateUpdateAll(dtos);
                ts.Complete();
            }
        }
    }
}
