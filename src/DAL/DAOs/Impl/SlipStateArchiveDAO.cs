/*
 * Data access for Slipstatearchive rows, mapped to SlipStateArchiveDTO through
 * SlipStateArchiveMapper in BaseDao on syrotec_xxx_context. Reads take optional include names, and
 * both save methods raise Version before the base class writes the rows.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SlipStateArchiveDAO : BaseDao<SlipStateArchiveDTO, Slipstatearchive, SlipStateArchiveMapper, syrotec_xxx_context>, IDao<SlipStateArchiveDTO>
    {

        private static readonly SlipStateArchiveDAO _instance = new SlipStateArchiveDAO();

        public static SlipStateArchiveDAO GetInstance()
        {
            return _instance;
        }

        public List<SlipStateArchiveDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        public List<SlipStateArchiveDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Skips the row whose Id is 0 and returns the rest.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SlipStateArchiveDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SlipStateArchiveDTO dto)
        {
            base.Delete(dto);
        }

        public SlipStateArchiveDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(SlipStateArchiveDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version += 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SlipStateArchiveDTO> dtos)
        {
            // All DTOs in the list are stamped first, null Version to 1 and 2 to 3, then saved
            // together by the base class.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version += 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
