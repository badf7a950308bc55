/*
 * Provides push message persistence as a singleton over the generic base DAO with the PushMessage
 * DTO, entity, mapper and syrotec_xxx_context. Read methods forward include lists and optional Id
 * predicates to the base class. Writes first advance the DTO Version, and deletes forward
 * directly.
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
    public class PushMessageDAO : BaseDao<PushMessageDTO, Pushmessage, PushMessageMapper, syrotec_xxx_context>,
        IDao<PushMessageDTO>
    {
        public static PushMessageDAO GetInstance()
        {
            return _instance;
        }

        private static readonly PushMessageDAO _instance = new PushMessageDAO();

        public List<PushMessageDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        
        public List<PushMessageDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PushMessageDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PushMessageDTO dto)
        {
            base.Delete(dto);
        }

        public PushMessageDTO ReadById(long id, params string[] includes)
        {
            // Looks up a single record by Id, loading the named navigation includes.
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(PushMessageDTO dto)
        {
            dto.Version = (dto.Version == null ? 1 : dto.Version + 1);
            // Version runs null → 1 → 2 and so on. Calling this twice on the same DTO raises it
            // twice, even if nothing else changed.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PushMessageDTO> dtos)
        {
            // Every DTO in the list is bumped before the single base bulk save.
            dtos.ForEach(d => d.Version = (d.Version == null ? 1 : d.Version + 1));
            base.CreateUpdateAll(dtos);
        }
    }
}
