/*
 * Gives one shared access object for terminal records on top of BaseDao. It offers lookups by id,
 * number and serial number, and a read that leaves out the row with Id 0. Its saves raise Version
 * before passing DTOs to the base class.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TerminalDAO : BaseDao<TerminalDTO, Terminal, TerminalMapper, syrotec_xxx_context>, IDao<TerminalDTO>
    {
        private static readonly TerminalDAO _instance = new TerminalDAO();

        public static TerminalDAO GetInstance()
        {
            return _instance;
        }

        public List<TerminalDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        /// <summary>
        /// Works the same as ReadAll, except that the predicate filters out any row whose Id is 0.
        /// </summary>
        public List<TerminalDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<TerminalDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TerminalDTO dto)
        {
            base.Delete(dto);
        }

        public TerminalDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public TerminalDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public new long? CreateUpdate(TerminalDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Every DTO in the list gets its Version raised before the batch is handed on; a null list
        /// throws at ForEach.
        /// </summary>
        public void CreateUpdateAll(List<TerminalDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public TerminalDTO ReadBySno(string sno, params string[] includes)
        {
            // Matches the serial number exactly through Equals and returns only the single result
            // that ReadFirst gives, not a list of matches.
            return base.ReadFirst(t => t.SerialNumber.Equals(sno), includes.ToList());

        }
    }
}
