/*
 * Gives the program one shared data-access object for Plulist rows, which callers exchange as
 * PluListDTO values through the generic base class and its mapper and context. Each public method
 * turns its params include names into a list and forwards to the matching base call. The two write
 * methods first move the Version forward on each DTO.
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
    public class PluListDAO : BaseDao<PluListDTO, Plulist, PluListMapper, syrotec_xxx_context>, IDao<PluListDTO>
    {
        public static PluListDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Built once when the type is initialised, so GetInstance hands every caller this same
        /// object.
        /// </summary>
        private static readonly PluListDAO _instance = new PluListDAO();

        public List<PluListDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PluListDTO> ReadAllWithoutZero(params string[] includes)
        {
            // The filter keeps every row whose Id is not 0, so only the row with Id 0 is dropped
            // from the result.
            return base.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PluListDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PluListDTO dto)
        {
            base.Delete(dto);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public PluListDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }


        /*
         * This method can not be optimized with lazy loading.
         */
        public PluListDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(PluListDTO dto)
        {
            // A null Version becomes 1 and any other value goes up by one, so 3 becomes 4. The
            // change is made on the caller's DTO before the base save.
            dto.Version = dto.Version != null ? ++dto.Version : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PluListDTO> dtos)
        {
            dtos.ForEach(d => { d.Version = d.Version != null ? ++d.Version : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
