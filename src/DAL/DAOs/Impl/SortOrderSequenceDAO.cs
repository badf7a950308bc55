/*
 * Shared access object for sort-order sequence rows that passes reads by number, saves and deletes
 * straight through to BaseDao. Unlike the sibling DAOs here, it has no id lookup and leaves
 * Version untouched on save.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class SortOrderSequenceDAO : BaseDao<SortOrderSequenceDTO, Sortordersequence, SortOrderSequenceMapper, syrotec_xxx_context>, IDao<SortOrderSequenceDTO>
    {
        /// <summary>
        /// A single instance, created at type initialization and returned by every GetInstance
        /// call.
        /// </summary>
        private static readonly SortOrderSequenceDAO _instance = new SortOrderSequenceDAO();

        public static SortOrderSequenceDAO GetInstance()
        {
            return SortOrderSequenceDAO._instance;
        }

        public List<SortOrderSequenceDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public void DeleteAll(List<SortOrderSequenceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SortOrderSequenceDTO dto)
        {
            base.Delete(dto);
        }


        public SortOrderSequenceDTO ReadByNumber(int number, params string[] includes)
        {
            return this.ReadFirst(d => d.Number == number, includes.ToList());
        }

        /// <summary>
        /// The DTO goes to the base save as it is, with no Version bump.
        /// </summary>
        public long? CreateUpdate(SortOrderSequenceDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SortOrderSequenceDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
