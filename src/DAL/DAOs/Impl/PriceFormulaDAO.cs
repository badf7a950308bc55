/*
 * Gives the program one shared data-access object for Priceformula rows, handled as
 * PriceFormulaDTO values through the generic base class. Reads forward a predicate and the include
 * names, turned from params into a list, to the base. CreateUpdate and CreateUpdateAll stamp a
 * Version on each DTO first, starting at 1 when none is set and adding one otherwise.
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
    public class PriceFormulaDAO : BaseDao<PriceFormulaDTO, Priceformula, PriceFormulaMapper, syrotec_xxx_context>, IDao<PriceFormulaDTO>
    {
        public static PriceFormulaDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Set once at type initialisation and shared by every caller of GetInstance.
        /// </summary>
        private static readonly PriceFormulaDAO _instance = new PriceFormulaDAO();

        public List<PriceFormulaDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PriceFormulaDTO> ReadAllWithoutZero(params string[] includes)
        {
            // The predicate excludes only the row with Id 0 and keeps every other row.
            return base.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PriceFormulaDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PriceFormulaDTO dto)
        {
            base.Delete(dto);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public PriceFormulaDTO ReadById(long id, params string[] includes)
        {
            // Returns the first row from the base whose Id equals the argument.
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }


        /*
         * This method can not be optimized with lazy loading.
         */
        public PriceFormulaDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(PriceFormulaDTO dto)
        {
            dto.Version = dto.Version != null ? ++dto.Version : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PriceFormulaDTO> dtos)
        {
            // Each DTO is stepped in place before the batch save: null becomes 1 and 2 becomes 3.
            // With an empty list nothing is stepped and the base still receives the list.
            dtos.ForEach(d => { d.Version = d.Version != null ? ++d.Version : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
