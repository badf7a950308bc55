/*
 * Handles Site rows for the rest of the program, turning them into SiteDTO objects through
 * SiteMapper inside BaseDao on syrotec_xxx_context. Lookups by Id or Number return the first
 * match, and saves raise Version on the DTO before the base class stores it.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SiteDAO : BaseDao<SiteDTO, Site, SiteMapper, syrotec_xxx_context>, IDao<SiteDTO>
    {

        private static readonly SiteDAO _instance = new SiteDAO();

        public static SiteDAO GetInstance()
        {
            return _instance;
        }

        public List<SiteDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        public List<SiteDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SiteDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SiteDTO dto)
        {
            base.Delete(dto);
        }

        public SiteDTO ReadById(long id, params string[] includes)
        {
            // The include names are applied to the first row whose Id equals the given value.
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public SiteDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }


        public long? CreateUpdate(SiteDTO dto)
        {
            // Version goes from null to 1 or from n to n+1 on the caller's DTO, before the base
            // save runs.
            dto.Version = dto.Version != null ? dto.Version += 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SiteDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version += 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
