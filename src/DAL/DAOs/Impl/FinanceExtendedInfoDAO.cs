/*
 * Reads, deletes and saves finance extended info records through one shared instance, forwarding
 * to the inherited base helpers with the include names turned into a list. Both save methods raise
 * Version first: null becomes 1, and any other value goes up by one.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class FinanceExtendedInfoDAO : BaseDao<FinanceExtendedInfoDTO, Financeextendedinfo, FinanceExtendedInfoMapper, syrotec_xxx_context>,
        IDao<FinanceExtendedInfoDTO>
    {
        private static readonly FinanceExtendedInfoDAO _instance = new FinanceExtendedInfoDAO();

        public static FinanceExtendedInfoDAO GetInstance()
        {
            return _instance;
        }

        public List<FinanceExtendedInfoDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<FinanceExtendedInfoDTO> ReadAllWithoutZero(params string[] includes)
        {
            // The record with Id 0 is left out of the result.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<FinanceExtendedInfoDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(FinanceExtendedInfoDTO dto)
        {
            base.Delete(dto);
        }

        public FinanceExtendedInfoDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(FinanceExtendedInfoDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<FinanceExtendedInfoDTO> dtos)
        {
            // Every DTO in the list gets its Version raised before the whole list reaches the base
            // save, and the caller's objects are changed in place.
            dtos.ForEach(d => { d.Version = d.Version != null ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
