/*
 * Gives access to Vouchertransaction records as VoucherTransActionDTO objects through one shared
 * instance, forwarding reads, deletes and saves to the generic base DAO. Records are looked up by
 * Id only, and both save paths raise Version before storing.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class VoucherTransActionDAO : BaseDao<VoucherTransActionDTO, Vouchertransaction, VoucherTransActionMapper, syrotec_xxx_context>, IDao<VoucherTransActionDTO>
    {
        private static readonly VoucherTransActionDAO _instance = new VoucherTransActionDAO();

        public static VoucherTransActionDAO GetInstance()
        {
            return _instance;
        }

        public List<VoucherTransActionDTO> ReadAll(params string[] includes)
        {
            // This call resolves to the ReadAll overload that takes a list, not to this method,
            // because a List<string> cannot fill the string[] parameter.
            return ReadAll(includes: includes.ToList());
        }

        public List<VoucherTransActionDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Every row except the one with Id 0.
            return Read(d => d.Id != 0, includes: includes.ToList());
        }

        public void DeleteAll(List<VoucherTransActionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(VoucherTransActionDTO dto)
        {
            base.Delete(dto);
        }

        public VoucherTransActionDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes: includes.ToList());
        }

        public long? CreateUpdate(VoucherTransActionDTO dto)
        {
            // A null version becomes 1 and any other value goes up by one, so 5 becomes 6.
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<VoucherTransActionDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
