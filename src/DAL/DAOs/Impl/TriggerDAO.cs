/*
 * Gives data access to trigger records through one shared instance, forwarding to the generic base
 * DAO. Include names are turned from a params array into a list. Unlike some lookups elsewhere,
 * there is only lookup by Id. Both save paths raise Version before calling the base.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.daos.impl
{
    public class TriggerDAO : BaseDao<TriggerDTO, Trigger, TriggerMapper, syrotec_xxx_context>, IDao<TriggerDTO>
    {
        /// <summary>
        /// One instance, made when the type is initialized and returned by GetInstance.
        /// </summary>
        private static readonly TriggerDAO _instance = new TriggerDAO();

        public static TriggerDAO GetInstance()
        {
            return _instance;
        }

        public List<TriggerDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        public new List<TriggerDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Excludes the row with Id 0.
            return Read(d => d.Id != 0, new List<string>(includes));
        }

        public void DeleteAll(List<TriggerDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TriggerDTO dto)
        {
            base.Delete(dto);
        }

        public TriggerDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public new long? CreateUpdate(TriggerDTO dto)
        {
            // Null starts at 1, otherwise the value is raised by one, so 2 becomes 3.
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TriggerDTO> dtos)
        {
            // Each DTO in the list gets the same Version step before the batch goes to the base.
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
