/*
 * Gives one shared access object for archived time reporting entries, forwarding to BaseDao.
 * Besides the usual reads, deletes and Version-raising saves, it can fetch every archived entry
 * that carries a given Zcount. Include names pass through to each read as a list.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TimeReportingEntriesArchiveDAO : BaseDao<TimeReportingEntriesArchiveDTO, Timereportingentriesarchive, TimeReportingEntriesArchiveMapper, syrotec_xxx_context>, IDao<TimeReportingEntriesArchiveDTO>
    {
        private static readonly TimeReportingEntriesArchiveDAO _instance = new TimeReportingEntriesArchiveDAO();

        public static TimeReportingEntriesArchiveDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Called with no include names, the params array is empty, so an empty list is passed on.
        /// </summary>
        public List<TimeReportingEntriesArchiveDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<TimeReportingEntriesArchiveDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<TimeReportingEntriesArchiveDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TimeReportingEntriesArchiveDTO dto)
        {
            base.Delete(dto);
        }

        public TimeReportingEntriesArchiveDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public new long? CreateUpdate(TimeReportingEntriesArchiveDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Raises Version on every DTO in the list before the base batch save, so a null Version
        /// becomes 1 and 2 becomes 3.
        /// </summary>
        public void CreateUpdateAll(List<TimeReportingEntriesArchiveDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Returns every archive entry whose Zcount equals the argument as a list, not just the
        /// first match.
        /// </summary>
        public List<TimeReportingEntriesArchiveDTO> ReadAllWithZcount(int zcount, params string[] includes)
        {
            return base.Read(tt => tt.Zcount == zcount, includes.ToList());
        }
    }
}
