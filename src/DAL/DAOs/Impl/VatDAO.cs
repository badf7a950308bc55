/*
 * Gives access to Vat records as VatDTO objects through one shared instance, handing each call to
 * the generic base DAO with Vat as entity and VatMapper as mapper. Reads turn their optional
 * include names from a params array into a list, and saves first raise the DTO's Version.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class VatDAO : BaseDao<VatDTO, Vat, VatMapper, syrotec_xxx_context>, IDao<VatDTO>
    {
        /// <summary>
        /// Built once when the class is first used, and GetInstance hands back this same object.
        /// </summary>
        private static readonly VatDAO _instance = new VatDAO();

        public static VatDAO GetInstance()
        {
            return _instance;
        }

        public List<VatDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes: includes.ToList());
        }

        public List<VatDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes: includes.ToList());
        }

        public void DeleteAll(List<VatDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(VatDTO dto)
        {
            base.Delete(dto);
        }

        public VatDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes: includes.ToList());
        }

        public VatDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes: includes.ToList());
        }

        public long? CreateUpdate(VatDTO dto)
        {
            // A null version starts at 1 and any other grows by one, so 3 becomes 4 before the
            // base save.
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<VatDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
