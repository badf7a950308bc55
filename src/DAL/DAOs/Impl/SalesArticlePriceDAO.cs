/*
 * Data access for Salesarticleprice rows, mapped to SalesArticlePriceDTO by
 * SalesArticlePriceMapper inside BaseDao on syrotec_xxx_context. Reads accept include names, saves
 * stamp Version before the base call, and ReadAllPricesById lists the price rows of one article.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SalesArticlePriceDAO : BaseDao<SalesArticlePriceDTO, Salesarticleprice, SalesArticlePriceMapper, syrotec_xxx_context>, IDao<SalesArticlePriceDTO>
    {

        private static readonly SalesArticlePriceDAO _instance = new SalesArticlePriceDAO();
        public static SalesArticlePriceDAO GetInstance()
        {
            return _instance;
        }

        public List<SalesArticlePriceDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        public List<SalesArticlePriceDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Filters out only the row whose Id is 0; every other row is returned.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SalesArticlePriceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SalesArticlePriceDTO dto)
        {
            base.Delete(dto);
        }

        public SalesArticlePriceDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }


        public long? CreateUpdate(SalesArticlePriceDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version += 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SalesArticlePriceDTO> dtos)
        {
            // Each DTO in the list has its Version set before any is saved: null becomes 1 and 5
            // becomes 6.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version += 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public List<SalesArticlePriceDTO> ReadAllPricesById(int articleId, params string[] includes)
        {
            // Despite the name, this matches ArticleId, not the price row's own Id, so one article
            // can yield several rows.
            return Read(s => s.ArticleId == articleId, includes.ToList());
        }
    }
}
