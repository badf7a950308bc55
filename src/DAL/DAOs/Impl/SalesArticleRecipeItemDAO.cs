/*
 * Passes Salesarticlerecipeitem reads, deletes and saves straight to BaseDao, mapping through
 * SalesArticleRecipeItemMapper on syrotec_xxx_context. Unlike the other DAOs here, its saves leave
 * Version untouched.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SalesArticleRecipeItemDAO : BaseDao<SalesArticleRecipeItemDTO, Salesarticlerecipeitem, SalesArticleRecipeItemMapper, syrotec_xxx_context>, IDao<SalesArticleRecipeItemDTO>
    {

        private static readonly SalesArticleRecipeItemDAO _instance = new SalesArticleRecipeItemDAO();
        public static SalesArticleRecipeItemDAO GetInstance()
        {
            return _instance;
        }

        public List<SalesArticleRecipeItemDTO> ReadAll(params string[] includes)
        {
            // The params array is turned into a list for the list-taking ReadAll; a null array
            // passed explicitly makes ToList throw ArgumentNullException.
            return ReadAll(includes.ToList());
        }

        public void DeleteAll(List<SalesArticleRecipeItemDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SalesArticleRecipeItemDTO dto)
        {
            base.Delete(dto);
        }

        public long? CreateUpdate(SalesArticleRecipeItemDTO dto)
        {
            // No version stamp is applied; the DTO goes to the base save exactly as given.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SalesArticleRecipeItemDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }

    }
}
