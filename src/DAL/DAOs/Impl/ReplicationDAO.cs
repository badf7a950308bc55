/*
 * Keeps replication records behind a shared instance of the generic base DAO typed to the
 * Replication DTO, entity, mapper and syrotec_xxx_context. Include names are turned into lists for
 * the base reads. Saves advance each DTO's Version before the base persists it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.Extensions.DependencyInjection;

namespace quaridex.DAL.daos.impl
{
    public class ReplicationDAO : BaseDao<ReplicationDTO, Replication, ReplicationMapper, syrotec_xxx_context>,
        IDao<ReplicationDTO>
    {
        public static ReplicationDAO GetInstance()
        {
            return _instance;
        }

        private static readonly ReplicationDAO _instance = new ReplicationDAO();

        public List<ReplicationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        
        public List<ReplicationDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Filters out rows whose Id equals 0 and returns the remaining records.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<ReplicationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(ReplicationDTO dto)
        {
            base.Delete(dto);
        }

        public ReplicationDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(ReplicationDTO dto)
        {
            dto.Version = (dto.Version == null ? 1 : dto.Version + 1);
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<ReplicationDTO> dtos)
        {
            // Bumps all DTOs first, so the whole batch goes to the base with new Version values.
            // If the base call throws, the bumped values remain on the caller's objects.
            dtos.ForEach(d => d.Version = (d.Version == null ? 1 : d.Version + 1));
            base.CreateUpdateAll(dtos);
        }
    }
}
