/*
 * Singleton DAO for Syrotecgroup rows on syrotec_xxx_context. It makes the base reads and writes
 * public, adds lookups by Id and Number, and increments Version on the caller's DTOs before each
 * save.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SyrotecGroupDAO : BaseDao<SyrotecGroupDTO, Syrotecgroup, SyrotecGroupMapper, syrotec_xxx_context>, IDao<SyrotecGroupDTO>
    {
        static readonly SyrotecGroupDAO _instance = new SyrotecGroupDAO();

        public static SyrotecGroupDAO GetInstance()
        {
            return _instance;
        }

        public new List<SyrotecGroupDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList<string>(), null);
        }

        public List<SyrotecGroupDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Excludes the row with Id 0; the filter runs in the database, and the results are
            // unordered and unlimited.
            return Read(d => d.Id != 0, includes.ToList<string>(), null);
        }

        public new void DeleteAll(List<SyrotecGroupDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(SyrotecGroupDTO dto)
        {
            base.Delete(dto);
        }

        public SyrotecGroupDTO ReadById(long id, params string[] includes)
        {
            // Returns null when no group has this Id.
            return ReadFirst(d => d.Id == id, includes.ToList<string>());
        }

        public SyrotecGroupDTO ReadByNumber(int number, params string[] includes)
        {
            // If several groups share a Number, the database decides which one is returned.
            return ReadFirst(d => d.Number == number, includes.ToList<string>());
        }

        public new long? CreateUpdate(SyrotecGroupDTO dto)
        {
            // Version
            dto.Version = dto.Version.HasValue ? dto.Version + 1 : 1;
            // Mutates the caller's DTO: null becomes 1, and 2 becomes 3.
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<SyrotecGroupDTO> dtos)
        {
            // Version
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? d.Version + 1 : 1;
            });
            // The whole list is versioned before anything is saved, so a failed save leaves every
            // DTO incremented.
            base.CreateUpdateAll(dtos);
        }
    }
}
