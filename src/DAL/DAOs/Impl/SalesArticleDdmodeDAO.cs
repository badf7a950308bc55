/*
 * Reads and saves Salesarticleddmode rows as SalesArticleDdmodeDTO objects, handing all work to
 * BaseDao with SalesArticleDdmodeMapper and syrotec_xxx_context. Callers share one static
 * instance, pass optional include names to reads, and save through CreateUpdate or
 * CreateUpdateAll, which set Version first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SalesArticleDdmodeDAO : BaseDao<SalesArticleDdmodeDTO, Salesarticleddmode, SalesArticleDdmodeMapper, syrotec_xxx_context>, IDao<SalesArticleDdmodeDTO>
    {

        /// <summary>
        /// Built once when the type is first used; GetInstance returns this same object to every
        /// caller.
        /// </summary>
        private static readonly SalesArticleDdmodeDAO _instance = new SalesArticleDdmodeDAO();

        public static SalesArticleDdmodeDAO GetInstance()
        {
            return _instance;
        }

        public List<SalesArticleDdmodeDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        public List<SalesArticleDdmodeDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SalesArticleDdmodeDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SalesArticleDdmodeDTO dto)
        {
            base.Delete(dto);
        }

        public SalesArticleDdmodeDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }


        public long? CreateUpdate(SalesArticleDdmodeDTO dto)
        {
            // A null Version becomes 1, otherwise it rises by one (3 becomes 4). The DTO is
            // changed before the base save runs, so the caller's object keeps the new value even
            // if that save throws.
            dto.Version = dto.Version != null ? dto.Version += 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SalesArticleDdmodeDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version += 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
