/*
 * Gives singleton access to cancellation reason records through BaseDao, passing include lists and
 * filters to its Read and ReadFirst helpers. Both save paths raise the record's Version before
 * delegating, so each stored change carries a new version number.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class CancellationReasonDAO : BaseDao<CancellationReasonDTO, Cancellationreason, CancellationReasonMapper, syrotec_xxx_context>, IDao<CancellationReasonDTO>
    {
        /// <summary>
        /// Built once when the type is first used; GetInstance always hands back this same object.
        /// </summary>
        private static readonly CancellationReasonDAO _instance = new CancellationReasonDAO();

        public static CancellationReasonDAO GetInstance()
        {
            return _instance;
        }

        public List<CancellationReasonDTO> ReadAll(params string[] includes)
        {
            // The params array becomes a list, so a call with no includes passes an empty list; an
            // explicit null array makes ToList throw.
            return ReadAll(includes.ToList(), null);
        }

        public List<CancellationReasonDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out the row whose Id is 0; every other row qualifies.
            return Read(d => d.Id != 0, includes.ToList(), null, null);
        }

        public void DeleteAll(List<CancellationReasonDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(CancellationReasonDTO dto)
        {
            base.Delete(dto);
        }

        public CancellationReasonDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public CancellationReasonDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public new long? CreateUpdate(CancellationReasonDTO dto)
        {
            // Version 3 becomes 4, and a null Version starts at 1; the change lands on the
            // caller's object before the save runs.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<CancellationReasonDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }

}
