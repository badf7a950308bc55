/*
 * Gives the program one shared data-access object for Plunumber rows, handled as PluNumberDTO
 * values through the generic base class. Reads turn the params include names into a list for the
 * base query. CreateUpdate and CreateUpdateAll bump the Version of each DTO before handing it on,
 * so the value the base stores is already advanced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using NLog;

namespace quaridex.DAL.daos.impl
{
    public class PluNumberDAO : BaseDao<PluNumberDTO, Plunumber, PluNumberMapper, syrotec_xxx_context>, IDao<PluNumberDTO>
    {
        public static PluNumberDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// A static readonly field set at type initialisation, which GetInstance returns unchanged
        /// on every call.
        /// </summary>
        private static readonly PluNumberDAO _instance = new PluNumberDAO();

        public List<PluNumberDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PluNumberDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Uses the base Read with a predicate that excludes only Id 0; every other Id,
            // negative ones included, passes.
            return base.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PluNumberDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PluNumberDTO dto)
        {
            base.Delete(dto);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public PluNumberDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }


        /*
         * This method can not be optimized with lazy loading.
         */
        public PluNumberDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(PluNumberDTO dto)
        {
            dto.Version = dto.Version != null ? ++dto.Version : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PluNumberDTO> dtos)
        {
            // Every DTO in the list is stepped before the single base call: null goes to 1 and 7
            // goes to 8. An empty list skips the loop and passes straight through.
            dtos.ForEach(d => { d.Version = d.Version != null ? ++d.Version : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
