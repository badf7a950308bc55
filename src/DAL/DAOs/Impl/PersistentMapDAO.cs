/*
 * Persistent map records in syrotec_xxx_context go through BaseDao with PersistentMapMapper. Reads
 * filter by id, and both save paths raise Version before delegating.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class PersistentMapDAO : BaseDao<PersistentMapDTO, Persistentmap, PersistentMapMapper, syrotec_xxx_context>, IDao<PersistentMapDTO>
    {
        /// <summary>
        /// Created once by the static initializer and returned by every GetInstance call.
        /// </summary>
        private static readonly PersistentMapDAO _instance = new PersistentMapDAO();
        public static PersistentMapDAO GetInstance()
        {
            return _instance;
        }

        public List<PersistentMapDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PersistentMapDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Filters out only id 0, so negative ids are still listed.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PersistentMapDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PersistentMapDTO dto)
        {
            base.Delete(dto);
        }

        public PersistentMapDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// Because this method hides the base one rather than overriding it, a BaseDao-typed call
        /// skips the bump. Here a null Version is saved as 1 and Version 2 as 3.
        /// </summary>
        public new long? CreateUpdate(PersistentMapDTO dto)
        {
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;

            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PersistentMapDTO> dtos)
        {
            // Every entry is raised before the one base.CreateUpdateAll call, using the same rule
            // as the single save.
            dtos.ForEach(delegate (PersistentMapDTO d){
                d.Version = d.Version == null ? 1 : d.Version + 1;
            });

            base.CreateUpdateAll(dtos);
        }

    }
}
