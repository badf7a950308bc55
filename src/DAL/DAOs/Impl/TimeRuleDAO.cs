/*
 * Gives data access to time rule records through one shared instance, forwarding to the generic
 * base DAO. Include names arrive as a params array and are copied into a list. Lookups are by Id
 * or by Number, and both write paths raise the DTO's Version before saving.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.daos.impl
{
    public class TimeRuleDAO : BaseDao<TimeRuleDTO, Timerule, TimeRuleMapper, syrotec_xxx_context>, IDao<TimeRuleDTO>
    {
        /// <summary>
        /// Created at type initialization; GetInstance hands out this one object.
        /// </summary>
        private static readonly TimeRuleDAO _instance = new TimeRuleDAO();

        public static TimeRuleDAO GetInstance()
        {
            return _instance;
        }

        public List<TimeRuleDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        public new List<TimeRuleDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Filters out the row with Id 0.
            return Read(d => d.Id != 0, new List<string>(includes));
        }

        public void DeleteAll(List<TimeRuleDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TimeRuleDTO dto)
        {
            base.Delete(dto);
        }

        public TimeRuleDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public TimeRuleDTO ReadByNumber(int number, params string[] includes)
        {
            // Returns what ReadFirst gives for the first row whose Number matches.
            return ReadFirst(d => d.Number == number, new List<string>(includes));
        }

        public new long? CreateUpdate(TimeRuleDTO dto)
        {
            // Null becomes 1, any other value goes up by one, e.g. 7 to 8; the DTO passed in is
            // changed in place.
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TimeRuleDTO> dtos)
        {
            // Raises each list entry's Version the same way before the batch save.
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
