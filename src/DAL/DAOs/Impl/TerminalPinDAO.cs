/*
 * Gives one shared access object for terminal pin records, forwarding to BaseDao. It offers reads
 * with optional includes, a read that leaves out Id 0, a lookup by id, and deletes. Its saves
 * raise Version first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TerminalPinDAO : BaseDao<TerminalPinDTO, Terminalpin, TerminalPinMapper, syrotec_xxx_context>, IDao<TerminalPinDTO>
    {
        private static readonly TerminalPinDAO _instance = new TerminalPinDAO();

        public static TerminalPinDAO GetInstance()
        {
            return _instance;
        }

        public List<TerminalPinDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        /// <summary>
        /// Returns every row except one with Id 0, which the predicate filters out.
        /// </summary>
        public List<TerminalPinDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<TerminalPinDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TerminalPinDTO dto)
        {
            base.Delete(dto);
        }

        public TerminalPinDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// Example: a new DTO with Version null is saved with 1, and a loaded one with 5 is saved
        /// with 6. Because new hides the base method, the bump happens only when the call is made
        /// on this type.
        /// </summary>
        public new long? CreateUpdate(TerminalPinDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TerminalPinDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
