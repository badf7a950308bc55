/*
 * Handles Juristicpersonrole rows the same way the other entity data-access classes do, through
 * the shared base class and one static instance from GetInstance. Lookups go by Id or Number.
 * Every save path first raises the Version on each DTO it is given and then hands the DTO to the
 * base save.
 */
using System;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class JuristicPersonRoleDAO : BaseDao<JuristicPersonRoleDTO, Juristicpersonrole, dtos.impl.JuristicPersonRoleMapper, syrotec_xxx_context>, IDao<JuristicPersonRoleDTO>
    {
        private static readonly JuristicPersonRoleDAO _instance = new JuristicPersonRoleDAO();
        public List<dtos.impl.JuristicPersonRoleDTO> ReadAll(params string[] includes) => ReadAll(includes.ToList());
        /// <summary>
        /// Filters out the Id 0 row, so callers get every role except that one.
        /// </summary>
        public List<JuristicPersonRoleDTO> ReadAllWithoutZero(params string[] includes) => Read(d => d.Id != 0, includes.ToList());
        public void DeleteAll(List<dtos.impl.JuristicPersonRoleDTO> dtos) => base.DeleteAll(dtos);
        public void Delete(dtos.impl.JuristicPersonRoleDTO dto) => base.Delete(dto);
        public JuristicPersonRoleDTO ReadById(long id, params string[] includes) => ReadFirst(d => d.Id == id, includes.ToList());
        public dtos.impl.JuristicPersonRoleDTO ReadByNumber(int number, params string[] includes) => ReadFirst(d => d.Number == number, includes.ToList());

        public long? CreateUpdate(dtos.impl.JuristicPersonRoleDTO dto)
        {
            dto.Version = dto.Version != null ? (dto.Version = dto.Version + 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<dtos.impl.JuristicPersonRoleDTO> dtos)
        {
            // Each DTO in the list is raised the same way before the batch save: null becomes 1
            // and 2 becomes 3. An empty list raises nothing and goes straight to the base call.
            dtos.ForEach(d => d.Version = d.Version != null ? (d.Version = d.Version + 1) : 1);
            base.CreateUpdateAll(dtos);
        }

        public static JuristicPersonRoleDAO GetInstance() { return _instance; }
    }
}
