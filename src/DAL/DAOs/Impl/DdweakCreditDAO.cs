/*
 * Wraps Ddweakcredit records in a singleton DAO built on BaseDao, with reads by Id and of all
 * rows, plain deletes, and saves that advance Version first. Both save methods change the passed
 * DTOs before the base call.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class DdweakCreditDAO : BaseDao<DdweakCreditDTO, Ddweakcredit, DdweakCreditMapper, syrotec_xxx_context>, IDao<DdweakCreditDTO>
    {
        private static readonly DdweakCreditDAO _instance = new DdweakCreditDAO();

        public static DdweakCreditDAO GetInstance()
        {
            return _instance;
        }

        public List<DdweakCreditDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList(), null);
        }

        public List<DdweakCreditDTO> ReadAllWithoutZero(params string[] includes)
        {
            // The 0L literal compares Id against a long zero; the row with Id 0 is left out.
            return Read(d => d.Id != 0L, includes.ToList(), null, null);
        }

        public void DeleteAll(List<DdweakCreditDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(DdweakCreditDTO dto)
        {
            base.Delete(dto);
        }

        public DdweakCreditDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public new long? CreateUpdate(DdweakCreditDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            // A DTO saved twice goes from null to 1 and then to 2.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<DdweakCreditDTO> dtos)
        {
            // Each list element is bumped in place, so an empty list just reaches the base call
            // unchanged.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }

}
