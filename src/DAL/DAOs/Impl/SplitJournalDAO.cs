/*
 * Shared access object for split journal rows over BaseDao, with reads by id, all rows, all but id
 * 0, and moves for a table. Saves and deletes go straight to the base class without touching any
 * version field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class SplitJournalDAO : BaseDao<SplitJournalDTO, Splitjournal, SplitJournalMapper, syrotec_xxx_context>, IDao<SplitJournalDTO>
    {
        private static readonly SplitJournalDAO _instance = new SplitJournalDAO();

        public static SplitJournalDAO GetInstance()
        {
            return SplitJournalDAO._instance;
        }

        public List<SplitJournalDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public List<SplitJournalDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(d => d.Id != 0, includes.ToList(), null);
        }

        /// <summary>
        /// The moves onto the table (and from it when fromToo), of that z-count when given, in id order.
        /// </summary>
        public List<SplitJournalDTO> ReadByTable(long tableId, int? zcount, bool fromToo)
        {
            // With fromToo false, only rows whose Target is the table are kept, and a null zcount
            // drops the z-count check. For table 7, zcount 3 and fromToo true, rows with Target 7
            // or Source 7 and Zcount 3 come back. No includes are requested, so related data is
            // not asked for.
            return this.Read(m => (m.Target == tableId || (fromToo && m.Source == tableId)) && (zcount == null || m.Zcount == zcount), new List<string>(), m => m.Id);
        }

        public void DeleteAll(List<SplitJournalDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SplitJournalDTO dto)
        {
            base.Delete(dto);
        }

        public SplitJournalDTO ReadById(long id, params string[] includes)
        {
            return this.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(SplitJournalDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SplitJournalDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
