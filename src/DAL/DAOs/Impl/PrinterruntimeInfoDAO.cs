/*
 * Exposes printer runtime info records through a shared instance of the generic base DAO, typed to
 * their DTO, entity, mapper and syrotec_xxx_context. Reads pass include names and optional Id
 * filters to the base methods. Single and bulk saves both raise each DTO's Version before the base
 * persists it.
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
    public class PrinterruntimeInfoDAO : BaseDao<PrinterruntimeInfoDTO, Printerruntimeinfo, PrinterruntimeInfoMapper, syrotec_xxx_context>,
        IDao<PrinterruntimeInfoDTO>
    {
        public static PrinterruntimeInfoDAO GetInstance()
        {
            return _instance;
        }

        private static readonly PrinterruntimeInfoDAO _instance = new PrinterruntimeInfoDAO();

        public List<PrinterruntimeInfoDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        
        public List<PrinterruntimeInfoDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PrinterruntimeInfoDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PrinterruntimeInfoDTO dto)
        {
            base.Delete(dto);
        }

        public PrinterruntimeInfoDTO ReadById(long id, params string[] includes)
        {
            // Returns the first match for the given Id through the base ReadFirst. What comes back
            // when no row matches is decided there.
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(PrinterruntimeInfoDTO dto)
        {
            dto.Version = (dto.Version == null ? 1 : dto.Version + 1);
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PrinterruntimeInfoDTO> dtos)
        {
            // Each DTO in the list is bumped before one base call saves the whole batch: null
            // becomes 1 and 2 becomes 3. An empty list passes through unchanged.
            dtos.ForEach(d => d.Version = (d.Version == null ? 1 : d.Version + 1));
            base.CreateUpdateAll(dtos);
        }
    }
}
