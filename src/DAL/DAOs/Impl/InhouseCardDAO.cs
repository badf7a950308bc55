/*
 * Forwards reads and deletes of Inhousecard rows in syrotec_xxx_context to BaseDao and stamps
 * Version on each save. Records are found by Id, by Number, or as the full set with or without the
 * row with Id 0.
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
    public class InhouseCardDAO : BaseDao<InhouseCardDTO, Inhousecard, InhouseCardMapper, syrotec_xxx_context>, IDao<InhouseCardDTO>
    {
        /// <summary>
        /// Static readonly, so it is initialised once and shared by every caller of GetInstance.
        /// </summary>
        private static readonly InhouseCardDAO _instance = new InhouseCardDAO();

        public static InhouseCardDAO GetInstance()
        {
            return _instance;
        }

        public List<InhouseCardDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<InhouseCardDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(x => x.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<InhouseCardDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(InhouseCardDTO dto)
        {
            base.Delete(dto);
        }

        public InhouseCardDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(x => x.Id == id, includes.ToList());
        }

        public InhouseCardDTO ReadByNumber(int number, params string[] includes)
        {
            // Compares Number with the int argument; ReadFirst yields a single record.
            return base.ReadFirst(x => x.Number == number, includes.ToList());
        }

        public new long? CreateUpdate(InhouseCardDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<InhouseCardDTO> dtos)
        {
            // Each DTO in the list is changed in place before the batch goes to
            // base.CreateUpdateAll; an empty list leaves nothing to stamp.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
