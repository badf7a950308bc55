/*
 * Shared access object for stock article group rows over BaseDao, offering reads by id and by
 * number besides all rows and all but id 0. Saving raises Version on the DTO first, so the DTO
 * leaves the call with the raised value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class StockArticleGroupDAO : BaseDao<StockArticleGroupDTO, Stockarticlegroup, StockArticleGroupMapper, syrotec_xxx_context>, IDao<StockArticleGroupDTO>
    {
        /// <summary>
        /// Built once at type initialization; GetInstance returns this one object to every caller.
        /// </summary>
        private static readonly StockArticleGroupDAO _instance = new StockArticleGroupDAO();

        public static StockArticleGroupDAO GetInstance()
        {
            return StockArticleGroupDAO._instance;
        }

        public List<StockArticleGroupDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public List<StockArticleGroupDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<StockArticleGroupDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(StockArticleGroupDTO dto)
        {
            base.Delete(dto);
        }

        public StockArticleGroupDTO ReadById(long id, params string[] includes)
        {
            return this.ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// Matches on Number rather than Id; when numbers repeat, ReadFirst still yields a single
        /// row.
        /// </summary>
        public StockArticleGroupDTO ReadByNumber(int number, params string[] includes)
        {
            return this.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(StockArticleGroupDTO dto)
        {
            // The compound assignment both increments and stores the value, so Version rises by
            // exactly one per call.
            dto.Version = dto.Version.HasValue ? (dto.Version += 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<StockArticleGroupDTO> dtos)
        {
            // Versions null and 2 become 1 and 3 before the list goes to the base save.
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? (d.Version += 1) : 1;
            });

            base.CreateUpdateAll(dtos);
        }
    }
}
