/*
 * Gives access to electronic pay slips as ElPaySlipDTO objects through one shared instance that
 * forwards to the generic base. It lists all rows or all but Id 0, fetches one row by Id, and
 * saves or deletes without touching Version.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for electronic pay slip
    /// </summary>
    public class ElPaySlipDAO: BaseDao<ElPaySlipDTO, Elpayslip, ElPaySlipMapper, syrotec_xxx_context>, IDao<ElPaySlipDTO>
    {
        /// <summary>
        /// A single static instance serves all callers.
        /// </summary>
        private static readonly ElPaySlipDAO _instance = new ElPaySlipDAO();

        public static ElPaySlipDAO GetInstance()
        {
            return _instance;
        }
        public List<ElPaySlipDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        public List<ElPaySlipDTO> ReadAllWithoutZero(params string[] includes)
        {
            // The filter runs on the Elpayslip entity, and only Id 0 is dropped.
            return base.Read((Elpayslip d) => d.Id != 0, includes.ToList());
        }
        public void DeleteAll(List<ElPaySlipDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(ElPaySlipDTO dto)
        {
            base.Delete(dto);
        }
        public ElPaySlipDTO ReadById(long id, params string[] includes)
        {
            // Finds the row by Id through ReadFirst, loading the include names given.
            return base.ReadFirst((Elpayslip d) => d.Id == id, includes.ToList());
        }
        public long? CreateUpdate(ElPaySlipDTO dto)
        {
            // The DTO passes through unchanged.
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<ElPaySlipDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
