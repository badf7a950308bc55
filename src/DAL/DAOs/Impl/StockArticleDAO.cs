/*
 * Shared access object for stock article rows over BaseDao, with reads by id, by number, all rows
 * and all but id 0. Each save path raises Version before delegating, so the DTO handed to the base
 * save already holds the new value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class StockArticleDAO : BaseDao<StockArticleDTO, Stockarticle, StockArticleMapper, syrotec_xxx_context>, IDao<StockArticleDTO>
    {
        /// <summary>
        /// Created once with the type; every GetInstance call returns it.
        /// </summary>
        private static readonly StockArticleDAO _instance = new StockArticleDAO();

        public static StockArticleDAO GetInstance()
        {
            return StockArticleDAO._instance;
        }

        public List<StockArticleDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public List<StockArticleDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<StockArticleDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(StockArticleDTO dto)
        {
            base.Delete(dto);
        }

        public StockArticleDTO ReadById(long id, params string[] includes)
        {
            return this.ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// ReadFirst takes only one row, so when several articles share a number only one of them
        /// is returned.
        /// </summary>
        public StockArticleDTO ReadByNumber(int number, params string[] includes)
        {
            return this.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(StockArticleDTO dto)
        {
            // A null Version becomes 1 and 7 becomes 8; the caller's DTO is changed in place.
            dto.Version = dto.Version.HasValue ? (dto.Version += 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<StockArticleDTO> dtos)
        {
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? (d.Version += 1) : 1;
            });

            base.CreateUpdateAll(dtos);
        }
    }
}
