/*
 * Gives the program one shared access object for tag records that hands reads, deletes and saves
 * to the generic BaseDao. Include names come in as a params array and are passed on as a list. The
 * save methods raise each DTO's Version first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TagDAO : BaseDao<TagDTO, Tag, TagMapper, syrotec_xxx_context>, IDao<TagDTO>
    {
        /// <summary>
        /// Built once when the class is first used; GetInstance hands this same object to every
        /// caller.
        /// </summary>
        private static readonly TagDAO _instance = new TagDAO();

        public static TagDAO GetInstance()
        {
            return _instance;
        }

        public List<TagDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<TagDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<TagDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TagDTO dto)
        {
            base.Delete(dto);
        }

        public TagDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public TagDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        /// <summary>
        /// Declared with new, so it hides the base method, and a call made through a BaseDao-typed
        /// reference skips the bump. Example: Version null is saved as 1, and Version 3 is saved as
        /// 4.
        /// </summary>
        public new long? CreateUpdate(TagDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TagDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
