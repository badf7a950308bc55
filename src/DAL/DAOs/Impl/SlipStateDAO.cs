/*
 * Reads and saves Slipstate rows as SlipStateDTO through SlipStateMapper in BaseDao on
 * syrotec_xxx_context, using one shared instance. Saves raise Version on each DTO before the base
 * class stores it.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SlipStateDAO : BaseDao<SlipStateDTO, Slipstate, SlipStateMapper, syrotec_xxx_context>, IDao<SlipStateDTO>
    {

        private static readonly SlipStateDAO _instance = new SlipStateDAO();

        public static SlipStateDAO GetInstance()
        {
            return _instance;
        }

        public List<SlipStateDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        public List<SlipStateDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Returns every row except the one with Id 0.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SlipStateDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SlipStateDTO dto)
        {
            base.Delete(dto);
        }

        public SlipStateDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(SlipStateDTO dto)
        {
            // A null Version becomes 1 and any other value grows by one; the change stays on the
            // caller's DTO even if the base save throws.
            dto.Version = dto.Version != null ? dto.Version += 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SlipStateDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version += 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
