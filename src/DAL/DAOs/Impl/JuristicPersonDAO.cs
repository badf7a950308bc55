/*
 * Reads and saves Juristicperson rows as DTOs through the shared base data-access class, and
 * GetInstance returns one static instance. Reads select by Id or Number. CreateUpdate and
 * CreateUpdateAll raise each DTO's Version before the base save.
 */
using System;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class JuristicPersonDAO : BaseDao<JuristicPersonDTO, Juristicperson, dtos.impl.JuristicPersonMapper, syrotec_xxx_context>, IDao<JuristicPersonDTO>
    {
        private static readonly JuristicPersonDAO _instance = new JuristicPersonDAO();
        public List<dtos.impl.JuristicPersonDTO> ReadAll(params string[] includes) => ReadAll(includes.ToList());
        /// <summary>
        /// Leaves out only the row whose Id is 0 and returns all the others.
        /// </summary>
        public List<JuristicPersonDTO> ReadAllWithoutZero(params string[] includes) => Read(d => d.Id != 0, includes.ToList());
        public void DeleteAll(List<dtos.impl.JuristicPersonDTO> dtos) => base.DeleteAll(dtos);
        public void Delete(dtos.impl.JuristicPersonDTO dto) => base.Delete(dto);
        public JuristicPersonDTO ReadById(long id, params string[] includes) => ReadFirst(d => d.Id == id, includes.ToList());
        public dtos.impl.JuristicPersonDTO ReadByNumber(int number, params string[] includes) => ReadFirst(d => d.Number == number, includes.ToList());

        public long? CreateUpdate(dtos.impl.JuristicPersonDTO dto)
        {
            // A null Version becomes 1 and any other value goes up by one, so 3 turns into 4. The
            // DTO is changed before the save, so a failed save still leaves it raised.
            dto.Version = dto.Version != null ? (dto.Version = dto.Version + 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<dtos.impl.JuristicPersonDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? (d.Version = d.Version + 1) : 1);
            base.CreateUpdateAll(dtos);
        }

        public static JuristicPersonDAO GetInstance() { return _instance; }
    }
}
