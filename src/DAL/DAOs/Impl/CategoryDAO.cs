/*
 * Wraps category records in a singleton DAO over BaseDao, turning params include arrays into lists
 * for lookups by Id, by Number or of all rows. Saves raise the Version of each DTO first, then
 * hand off to the base save.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class CategoryDAO : BaseDao<CategoryDTO, Category, CategoryMapper, syrotec_xxx_context>, IDao<CategoryDTO>
    {
        private static readonly CategoryDAO _instance = new CategoryDAO();

        public static CategoryDAO GetInstance()
        {
            return _instance;
        }

        public List<CategoryDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList(), null);
        }

        public List<CategoryDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Id 0 is excluded; the two null arguments leave the remaining Read options unset.
            return Read(d => d.Id != 0, includes.ToList(), null, null);
        }

        public void DeleteAll(List<CategoryDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(CategoryDTO dto)
        {
            base.Delete(dto);
        }

        public CategoryDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public CategoryDTO ReadByNumber(int number, params string[] includes)
        {
            // Compares Number with the given int; ReadFirst decides what comes back when no row
            // matches.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        /// <summary>
        /// Declared with new, so a caller holding the object as its base type reaches the base
        /// CreateUpdate and skips the Version bump.
        /// </summary>
        public new long? CreateUpdate(CategoryDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<CategoryDTO> dtos)
        {
            // Each DTO is bumped in place before the single base call: versions null, 1 and 5
            // become 1, 2 and 6.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }

}
