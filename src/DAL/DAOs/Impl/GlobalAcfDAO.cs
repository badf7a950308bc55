/*
 * Acts as the one shared data-access object for Globalacf rows in amadeusContext, with the same
 * read, delete and versioned create-or-update calls as AcfInstanceDAO. Each call wraps its base
 * operation in a TransactionScope with Suppress, so the work runs outside any ambient transaction
 * the caller holds. Writes call Complete after the base call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecMasterModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.DTOs.Impl;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.DAOs.Impl
{
    public sealed class GlobalAcfDAO : BaseDao<GlobalAcfDTO, Globalacf, GlobalAcfMapper, amadeusContext>,
        IDao<GlobalAcfDTO>
    {
        private static readonly Lazy<GlobalAcfDAO> Lazy =
            new Lazy<GlobalAcfDAO>(() => new GlobalAcfDAO());

        public static GlobalAcfDAO Instance => Lazy.Value;

        private GlobalAcfDAO()
        {
        }

        public List<GlobalAcfDTO> ReadAll(params string[] includes)
        {
            // Suppress detaches the read from any surrounding transaction. The scope is disposed
            // after the result list has been built and the method returns.
            using var trans = new TransactionScope(TransactionScopeOption.Suppress);
            return ReadAll(includes.ToList());
        }

        public List<GlobalAcfDTO> ReadAllWithoutZero(params string[] includes)
        {
            using var trans = new TransactionScope(TransactionScopeOption.Suppress);
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<GlobalAcfDTO> dtos)
        {
            // Complete is reached only if the base delete returns without throwing. An exception
            // skips it, and the scope is disposed as the method unwinds.
            using var trans = new TransactionScope(TransactionScopeOption.Suppress);
            base.DeleteAll(dtos);
            trans.Complete();
        }

        public void Delete(GlobalAcfDTO dto)
        {
            using var trans = new TransactionScope(TransactionScopeOption.Suppress);
            base.Delete(dto);
            trans.Complete();
        }

        public GlobalAcfDTO ReadById(long id, params string[] includes)
        {
            using var trans = new TransactionScope(TransactionScopeOption.Suppress);
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public new long? CreateUpdate(GlobalAcfDTO dto)
        {
            // The Version bump and the save share one suppressed scope, where null becomes 1 and 5
            // becomes 6. The id is held in a local so that Complete can run before it is returned.
            using var trans = new TransactionScope(TransactionScopeOption.Suppress);
            dto.Version = dto.Version.HasValue ? dto.Version + 1 : 1;
            var id = base.CreateUpdate(dto);
            trans.Complete();
            return id;
        }

        public new void CreateUpdateAll(List<GlobalAcfDTO> dtos)
        {
            using var trans = new TransactionScope(TransactionScopeOption.Suppress);
            dtos.ForEach(d => { d.Version = d.Version.HasValue ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
            trans.Complete();
        }
    }
}
