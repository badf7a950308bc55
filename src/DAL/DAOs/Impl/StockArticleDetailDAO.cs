/*
 * Shared access object for stock article detail rows, a thin typed layer over BaseDao with reads
 * by id, all rows and all but id 0. Both save paths raise each DTO's Version by one, or start it
 * at 1, before the base save; deletes pass straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class StockArticleDetailDAO : BaseDao<StockArticleDetailDTO, Stockarticledetail, StockArticleDetailMapper, syrotec_xxx_context>, IDao<StockArticleDetailDTO>
    {
        private static readonly StockArticleDetailDAO _instance = new StockArticleDetailDAO();

        public static StockArticleDetailDAO GetInstance()
        {
            return StockArticleDetailDAO._instance;
        }

        public List<StockArticleDetailDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public List<StockArticleDetailDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Only the row with id zero is excluded; every other id, negative ones included,
            // passes.
            return this.Read(d => d.Id != 0, includes.ToList(), null);
        }
        
        public void DeleteAll(List<StockArticleDetailDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(StockArticleDetailDTO dto)
        {
            base.Delete(dto);
        }

        public StockArticleDetailDTO ReadById(long id, params string[] includes)
        {
            return this.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(StockArticleDetailDTO dto)
        {
            dto.Version = dto.Version.HasValue ? (dto.Version += 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<StockArticleDetailDTO> dtos)
        {
            // The loop rewrites the items in the caller's list before one base call saves them
            // all. An empty list skips the loop and goes to the base unchanged.
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? (d.Version += 1) : 1;
            });

            base.CreateUpdateAll(dtos);
        }
    }
}
