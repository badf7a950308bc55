/*
 * Gives data access to time rule action records through one shared instance, forwarding to the
 * generic base DAO with filters written as lambdas over the entity. Reads take include names as a
 * params array and copy them into a list for the base. Writes raise each DTO's Version first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.daos.impl
{
    public class TimeRuleActionDAO : BaseDao<TimeRuleActionDTO, Timeruleaction, TimeRuleActionMapper, syrotec_xxx_context>, IDao<TimeRuleActionDTO>
    {
        /// <summary>
        /// Built once when the type is initialized; every GetInstance call returns this same
        /// object.
        /// </summary>
        private static readonly TimeRuleActionDAO _instance = new TimeRuleActionDAO();

        public static TimeRuleActionDAO GetInstance()
        {
            return _instance;
        }

        public List<TimeRuleActionDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        /// <summary>
        /// Skips the row whose Id is 0; `new` hides the base member of the same name.
        /// </summary>
        public new List<TimeRuleActionDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, new List<string>(includes));
        }

        public void DeleteAll(List<TimeRuleActionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TimeRuleActionDTO dto)
        {
            base.Delete(dto);
        }

        public TimeRuleActionDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public TimeRuleActionDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, new List<string>(includes));
        }

        public new long? CreateUpdate(TimeRuleActionDTO dto)
        {
            // A null Version becomes 1, otherwise it grows by one, so 3 is passed on as 4. The DTO
            // is changed before the base call, so it keeps the new value even if that call throws.
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TimeRuleActionDTO> dtos)
        {
            // Every DTO in the list is bumped the same way before the batch is handed to the base.
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
