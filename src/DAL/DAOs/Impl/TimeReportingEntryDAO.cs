/*
 * Gives one shared access object for time reporting entries, forwarding to BaseDao. It offers
 * reads, deletes, and saves that raise Version, plus a lookup of one entry by person id. Include
 * names are passed on as a list, so related data can be loaded with the result.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TimeReportingEntryDAO : BaseDao<TimeReportingEntryDTO, Timereportingentry, TimeReportingEntryMapper, syrotec_xxx_context>, IDao<TimeReportingEntryDTO>
    {
        private static readonly TimeReportingEntryDAO _instance = new TimeReportingEntryDAO();

        public static TimeReportingEntryDAO GetInstance()
        {
            return _instance;
        }

        public List<TimeReportingEntryDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<TimeReportingEntryDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<TimeReportingEntryDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TimeReportingEntryDTO dto)
        {
            base.Delete(dto);
        }

        public TimeReportingEntryDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// Example: Version null is saved as 1, and 4 is saved as 5. The increment happens here
        /// because new hides the base method, so calls through a BaseDao-typed reference skip it.
        /// </summary>
        public new long? CreateUpdate(TimeReportingEntryDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TimeReportingEntryDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Returns only one entry for the person through ReadFirst. Any other entries with the same
        /// PersonId are not returned by this method.
        /// </summary>
        public TimeReportingEntryDTO ReadByPerson(int personId, params string[] includes)
        {
            return base.ReadFirst(te => te.PersonId == personId, includes.ToList());
        }
    }
}
