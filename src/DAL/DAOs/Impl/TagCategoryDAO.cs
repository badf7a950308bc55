using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// This is a singleton DAO for the TagCategory
    /// </summary>
    public class TagCategoryDAO : BaseDao<TagCategoryDTO, Tagcategory, TagCategoryMapper, syrotec_xxx_context>, IDao<TagCategoryDTO>
    {
        /// <summary>
        /// The single shared instance; callers reach it only through GetInstance.
        /// </summary>
        private static readonly TagCategoryDAO _instance = new TagCategoryDAO();

        public static TagCategoryDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// PK read
        /// </summary>
        /// <returns></returns>
        public List<TagCategoryDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        /// <summary>
        /// PK read without the zero row (constant values)
        /// </summary>
        /// <returns></returns>
        public List<TagCategoryDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Row 0 holds constant values and is left out; ReadAll and ReadByNumber still include
            // it.
            return Read(d => d.Id != 0, includes: includes.ToList());
        }

        /// <summary>
        /// mass delete
        /// </summary>
        /// <param name="dtos"></param>
        public void DeleteAll(List<TagCategoryDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// single delete
        /// </summary>
        public void Delete(TagCategoryDTO dto)
        {
            base.Delete(dto);
        }

        /// <summary>
        /// PK read
        /// </summary>
        /// <returns></returns>
        public TagCategoryDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes: includes.ToList());
        }

        /// <summary>
        /// When several categories share a number, only the first one found is returned, or null if
        /// none.
        /// </summary>
        public TagCategoryDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes: includes.ToList());
        }

        public long? CreateUpdate(TagCategoryDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// mass create/update
        /// </summary>
        public void CreateUpdateAll(List<TagCategoryDTO> dtos)
        {
            // Versions are stamped on every item before the base method saves the whole list in
            // one call.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
