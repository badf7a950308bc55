/*
 * Gives singleton access to debitor records through BaseDao, with lookups by Id or Number and
 * reads of all rows with or without Id 0. Saves advance Version on the DTO before the base save,
 * and deletes go through unchanged.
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
    public class DebitorDAO : BaseDao<DebitorDTO, Debitor, DebitorMapper, syrotec_xxx_context>, IDao<DebitorDTO>
    {
        /// <summary>
        /// Created once at type initialisation; every GetInstance call returns it.
        /// </summary>
        private static readonly DebitorDAO _instance = new DebitorDAO();

        public static DebitorDAO GetInstance()
        {
            return _instance;
        }

        public List<DebitorDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList(), null);
        }

        public List<DebitorDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList(), null, null);
        }

        public void DeleteAll(List<DebitorDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(DebitorDTO dto)
        {
            base.Delete(dto);
        }

        public DebitorDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public DebitorDTO ReadByNumber(int number, params string[] includes)
        {
            // Compares the int number with Number, separate from the long Id used by ReadById.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public new long? CreateUpdate(DebitorDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            // Null becomes 1 and 10 becomes 11; since the method hides rather than overrides, a
            // call through a BaseDao reference skips this step.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<DebitorDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }

}
