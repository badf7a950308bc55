/*
 * Reads, deletes and saves NaturalPersonDTO records in syrotec_xxx_context through the base DAO.
 * It adds lookups by Id, by Number and by having no waiters. Saves raise Version on the passed DTO
 * before delegating, so repeated saves of one object keep counting up.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// Data access for natural persons in the syrotec_xxx_context store, exposed as one shared
    /// instance.
    /// </summary>
    public class NaturalPersonDAO : BaseDao<NaturalPersonDTO, Naturalperson, NaturalPersonMapper, syrotec_xxx_context>, IDao<NaturalPersonDTO>
    {
        private static readonly NaturalPersonDAO _instance = new NaturalPersonDAO();
        public static NaturalPersonDAO GetInstance()
        {
            return _instance;
        }

        public List<NaturalPersonDTO> ReadAll(params String[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<NaturalPersonDTO> ReadAllWithoutZero(params String[] includes)
        {
            return this.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<NaturalPersonDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(NaturalPersonDTO dto)
        {
            base.Delete(dto);
        }

        public NaturalPersonDTO ReadById(Int64 id, params String[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public NaturalPersonDTO ReadByNumber(Int32 number, params String[] includes)
        {
            // Returns the ReadFirst result for this Number, and the return type holds a single
            // DTO, so if several persons share a number only one comes back.
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        new public Int64? CreateUpdate(NaturalPersonDTO dto)
        {
            // A null Version becomes 1 and 2 becomes 3, set on the caller's own object.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        new public void CreateUpdateAll(List<NaturalPersonDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public List<NaturalPersonDTO> ReadWithoutWaiter(params String[] includes)
        {
            // Keeps only persons whose Waiters collection is empty, so anyone linked to at least
            // one waiter is left out.
            return this.Read(na => na.Waiters.Count == 0, includes.ToList());
        }
    }
}
