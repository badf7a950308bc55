/*
 * Gives data access to TSE device records through one shared instance, forwarding to the generic
 * base DAO. It adds two Id range queries: one counts rows inside a range, the other reads rows
 * outside it. Saves pass DTOs to the base with no Version change.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.daos.impl
{
    public class TseDeviceDAO : BaseDao<TseDeviceDTO, Tsedevice, TseDeviceMapper, syrotec_xxx_context>, IDao<TseDeviceDTO>
    {

        /// <summary>
        /// Created at type initialization and returned by GetInstance.
        /// </summary>
        private static readonly TseDeviceDAO _instance = new TseDeviceDAO();

        public static TseDeviceDAO GetInstance()
        {
            return _instance;
        }

        public new List<TseDeviceDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        public new List<TseDeviceDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Skips the row with Id 0.
            return Read(d => d.Id != 0, new List<string>(includes));
        }

        public void DeleteAll(List<TseDeviceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TseDeviceDTO dto)
        {
            base.Delete(dto);
        }

        public TseDeviceDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public new long? CreateUpdate(TseDeviceDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TseDeviceDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Counts rows with Id inside the closed range; a null bound leaves that side open. With
        /// minId 5 and maxId 10, Ids 5 through 10 are counted. With both null, every row is
        /// counted.
        /// </summary>
        public int getCount(long? minId, long? maxId)
        {
            return GetCount(c =>
              (maxId == null ? true : c.Id <= maxId) && (minId == null ? true : c.Id >= minId)
            );
        }

        /// <summary>
        /// Matches rows whose Id lies above maxId or below minId. With minId 5 and maxId 10, Ids 4
        /// and 11 match but 7 does not. A null bound makes its side true, so if either is null
        /// every row matches.
        /// </summary>
        public List<TseDeviceDTO> ReadByData(long? minId, long? maxId, params string[] includes)
        {

            return Read(c =>
              ( (maxId.HasValue ? c.Id > maxId.Value : true) || (minId.HasValue ? c.Id < minId.Value : true) )
            ,    new List<string>(includes));
        }
    }
}
