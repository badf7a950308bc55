/*
 * Offers singleton reads and writes of close-business log entries via BaseDao, adding a read of
 * entries whose Id lies above a given value. Saves raise Version before the base save; deletes
 * pass straight through.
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

    public class CloseBusinesslogDAO : BaseDao<CloseBusinesslogDTO, Closebusinesslog, CloseBusinesslogMapper, syrotec_xxx_context>, IDao<CloseBusinesslogDTO>
    {
        private static readonly CloseBusinesslogDAO _instance = new CloseBusinesslogDAO();

        public static CloseBusinesslogDAO GetInstance()
        {
            return _instance;
        }

        public List<CloseBusinesslogDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList(), null);
        }

        public List<CloseBusinesslogDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Every row with Id other than 0 is returned; the two trailing arguments stay null,
            // unlike ReadAllWithHigherId, which fills them.
            return Read(d => d.Id != 0, includes.ToList(), null, null);
        }

        public void DeleteAll(List<CloseBusinesslogDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(CloseBusinesslogDTO dto)
        {
            base.Delete(dto);
        }

        public CloseBusinesslogDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public new long? CreateUpdate(CloseBusinesslogDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            // Null Version starts at 1; otherwise it grows by one, 7 becoming 8.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<CloseBusinesslogDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public List<CloseBusinesslogDTO> ReadAllWithHigherId(int id, int max, params string[] includes)
        {
            // Strictly greater: with id 100 the entry with Id 100 is skipped and 101 onward
            // qualify, so passing the last Id already read yields only later ones. It also passes
            // the Id selector and max where the other reads pass null.
            return Read(d => d.Id > id, includes.ToList(), d => d.Id, max).ToList();
        }
    }

}
