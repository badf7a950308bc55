/*
 * Shares one data-access object for archived printer runtime info records, built on the generic
 * base DAO with its DTO, entity, mapper and syrotec_xxx_context. Each method converts its params
 * include names to a list and delegates to the base class. Before either save path reaches the
 * base, it advances the Version of every DTO being saved.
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
    public class PrinterruntimeInfoArchiveDAO : BaseDao<PrinterruntimeInfoArchiveDTO, Printerruntimeinfoarchive, PrinterruntimeInfoArchiveMapper, syrotec_xxx_context>,
        IDao<PrinterruntimeInfoArchiveDTO>
    {
        /// <summary>
        /// The static field is filled when the type is initialized, so this returns a ready object
        /// even though the field is declared further down.
        /// </summary>
        public static PrinterruntimeInfoArchiveDAO GetInstance()
        {
            return _instance;
        }

        private static readonly PrinterruntimeInfoArchiveDAO _instance = new PrinterruntimeInfoArchiveDAO();

        public List<PrinterruntimeInfoArchiveDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        
        public List<PrinterruntimeInfoArchiveDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Skips rows whose Id is 0. Passing no include names gives an empty list, but an
            // explicit null array makes ToList throw.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PrinterruntimeInfoArchiveDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PrinterruntimeInfoArchiveDTO dto)
        {
            base.Delete(dto);
        }

        public PrinterruntimeInfoArchiveDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(PrinterruntimeInfoArchiveDTO dto)
        {
            // A null Version becomes 1 and any other value goes up by one, so 4 becomes 5. The
            // caller's DTO keeps the new value even if the base save then fails.
            dto.Version = (dto.Version == null ? 1 : dto.Version + 1);
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PrinterruntimeInfoArchiveDTO> dtos)
        {
            dtos.ForEach(d => d.Version = (d.Version == null ? 1 : d.Version + 1));
            base.CreateUpdateAll(dtos);
        }
    }
}
