/*
 * Shared access object for stock article recipe item rows over BaseDao, with reads by id, all rows
 * and all but id 0, but no lookup by number. Saving raises each DTO's Version, setting it to 1
 * when unset, then hands over to the base class; deletes pass straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class StockArticleRecipeItemDAO : BaseDao<StockArticleRecipeItemDTO, Stockarticlerecipeitem, StockArticleRecipeItemMapper, syrotec_xxx_context>, IDao<StockArticleRecipeItemDTO>
    {
        /// <summary>
        /// One instance, created with the type and returned by every GetInstance call.
        /// </summary>
        private static readonly StockArticleRecipeItemDAO _instance = new StockArticleRecipeItemDAO();

        public static StockArticleRecipeItemDAO GetInstance()
        {
            return StockArticleRecipeItemDAO._instance;
        }

        public List<StockArticleRecipeItemDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public List<StockArticleRecipeItemDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<StockArticleRecipeItemDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(StockArticleRecipeItemDTO dto)
        {
            base.Delete(dto);
        }

        public StockArticleRecipeItemDTO ReadById(long id, params string[] includes)
        {
            // Includes arrive by name and are turned into a list for ReadFirst; passing none gives
            // an empty list.
            return this.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(StockArticleRecipeItemDTO dto)
        {
            // Saving the same DTO twice, starting from a null Version, leaves its Version at 2.
            dto.Version = dto.Version.HasValue ? (dto.Version += 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<StockArticleRecipeItemDTO> dtos)
        {
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? (d.Version += 1) : 1;
            });

            base.CreateUpdateAll(dtos);
        }
    }
}
