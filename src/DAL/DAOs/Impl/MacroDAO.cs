/*
 * Reads and saves Macro rows as DTOs through the shared base data-access class, with one static
 * instance from GetInstance. Reads select by Id or Number. Saves raise each DTO's Version before
 * handing it to the base class.
 */
using System;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class MacroDAO : BaseDao<MacroDTO, Macro, dtos.impl.MacroMapper, syrotec_xxx_context>, IDao<MacroDTO>
    {
        private static readonly MacroDAO _instance = new MacroDAO();
        public List<dtos.impl.MacroDTO> ReadAll(params string[] includes) => ReadAll(includes.ToList());
        /// <summary>
        /// Returns every macro except the one with Id 0.
        /// </summary>
        public List<MacroDTO> ReadAllWithoutZero(params string[] includes) => Read(d => d.Id != 0, includes.ToList());
        public void DeleteAll(List<dtos.impl.MacroDTO> dtos) => base.DeleteAll(dtos);
        public void Delete(dtos.impl.MacroDTO dto) => base.Delete(dto);
        public MacroDTO ReadById(long id, params string[] includes) => ReadFirst(d => d.Id == id, includes.ToList());
        public dtos.impl.MacroDTO ReadByNumber(int number, params string[] includes) => ReadFirst(d => d.Number == number, includes.ToList());

        public long? CreateUpdate(dtos.impl.MacroDTO dto)
        {
            // Version goes from null to 1, or up by one otherwise, with 7 becoming 8. This happens
            // before the base save.
            dto.Version = dto.Version != null ? (dto.Version = dto.Version + 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<dtos.impl.MacroDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? (d.Version = d.Version + 1) : 1);
            base.CreateUpdateAll(dtos);
        }

        public static MacroDAO GetInstance() { return _instance; }
    }
}
