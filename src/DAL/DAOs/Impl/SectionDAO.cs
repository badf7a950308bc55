/*
 * Maps Section rows to SectionDTO with SectionMapper and routes every read, delete and save
 * through BaseDao on syrotec_xxx_context. A shared static instance serves all callers; lookups go
 * by Id or Number, and saves bump Version first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SectionDAO : BaseDao<SectionDTO, Section, SectionMapper, syrotec_xxx_context>, IDao<SectionDTO>
    {

        private static readonly SectionDAO _instance = new SectionDAO();

        public static SectionDAO GetInstance()
        {
            return _instance;
        }

        public List<SectionDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        public List<SectionDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out only the row with Id 0.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SectionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SectionDTO dto)
        {
            base.Delete(dto);
        }

        public SectionDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public SectionDTO ReadByNumber(int number, params string[] includes)
        {
            // Matches on Number, which is an int, while ReadById takes a long Id.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }


        public long? CreateUpdate(SectionDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version += 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SectionDTO> dtos)
        {
            // Every DTO in the list gets its Version raised, or set to 1 when null, before the
            // base saves the whole list.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version += 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
