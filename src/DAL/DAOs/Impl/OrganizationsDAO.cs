/*
 * Master-model organizations in amadeusContext are read and saved through BaseDao with
 * OrganizationsMapper. Each call is wrapped in a TransactionScope with Suppress, so it runs
 * outside any ambient transaction the caller has opened, and a rollback of that outer transaction
 * does not undo deletes or saves made here. Saves raise Version before writing.
 * ReadFirstBusinessOrg adds one fixed id filter on top of ReadFirst.
 */
using quaridex.SyrotecMasterModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace quaridex.DAL.daos.impl
{
    public class OrganizationsDAO : BaseDao<OrganizationsDTO, global::quaridex.SyrotecMasterModels.Models.Organization, OrganizationsMapper, amadeusContext>, IDao<OrganizationsDTO>
    {
        private static readonly OrganizationsDAO _instance = new OrganizationsDAO();
        public static OrganizationsDAO GetInstance()
        {
            return _instance;
        }

        public List<OrganizationsDTO> ReadAll(params string[] includes)
        {
            // Reads never call Complete because a suppressed scope carries no transaction, so
            // disposing it just restores the caller's ambient one.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return base.ReadAll(includes.ToList());
            }
        }

        public List<OrganizationsDTO> ReadAllWithoutZero(params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return Read(d => d.Id != 0, includes.ToList());
            }
        }

        public void DeleteAll(List<OrganizationsDTO> dtos)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                scope.Complete();
            }
        }

        public void Delete(OrganizationsDTO dto)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                scope.Complete();
            }
        }

        public OrganizationsDTO ReadById(long id, params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return ReadFirst(d => d.Id == id, includes.ToList());
            }
        }

        public OrganizationsDTO ReadByNumber(int number, params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return ReadFirst(d => d.Number == number, includes.ToList());
            }
        }

        public new long? CreateUpdate(OrganizationsDTO dto)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // The increment runs before the save and changes the DTO that was passed in. If
                // base.CreateUpdate throws, the DTO keeps the raised number: Version 2 becomes 3
                // whether or not the write succeeds.
                dto.Version = dto.Version == null ? 1 : dto.Version + 1;

                long? id = base.CreateUpdate(dto);
                scope.Complete();
                return id;
            }
        }

        public void CreateUpdateAll(List<OrganizationsDTO> dtos)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // Every DTO is bumped before any is saved, so if base.CreateUpdateAll fails, the
                // whole list is left raised.
                dtos.ForEach(delegate (OrganizationsDTO d){
                    d.Version = d.Version == null ? 1 : d.Version + 1;
                });
                base.CreateUpdateAll(dtos);
                scope.Complete();
            }
        }

        public OrganizationsDTO ReadFirstBusinessOrg(params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                // Example: ids 150 and -5 match, while 200 and -3008 do not.
                return ReadFirst(c => c.Id != -3008 && c.Id < 200, includes.ToList());
            }
        }

    }
}
