/*
 * Shared access object for specialized price formula rows on top of BaseDao, adding a read by id
 * and a read that skips the row with id 0. Saves raise each DTO's Version by one, or set it to 1
 * when unset, before the base save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class SpecializedPriceFormulaDAO : BaseDao<SpecializedPriceFormulaDTO, Specializedpriceformula, SpecializedPriceFormulaMapper, syrotec_xxx_context>, IDao<SpecializedPriceFormulaDTO>
    {
        private static readonly SpecializedPriceFormulaDAO _instance = new SpecializedPriceFormulaDAO();

        public static SpecializedPriceFormulaDAO GetInstance()
        {
            return SpecializedPriceFormulaDAO._instance;
        }

        public List<SpecializedPriceFormulaDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        /// <summary>
        /// Filters on Id != 0, so only the row whose id is exactly zero is left out.
        /// </summary>
        public List<SpecializedPriceFormulaDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(d => d.Id != 0, includes.ToList(), null);
        }
        
        public void DeleteAll(List<SpecializedPriceFormulaDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SpecializedPriceFormulaDTO dto)
        {
            base.Delete(dto);
        }

        public SpecializedPriceFormulaDTO ReadById(long id, params string[] includes)
        {
            return this.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(SpecializedPriceFormulaDTO dto)
        {
            dto.Version = dto.Version.HasValue ? (dto.Version += 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SpecializedPriceFormulaDTO> dtos)
        {
            // All versions are raised in memory before the single base call, so two DTOs at
            // versions null and 5 go to the save as 1 and 6.
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? (d.Version += 1) : 1;
            });

            base.CreateUpdateAll(dtos);
        }
    }
}
