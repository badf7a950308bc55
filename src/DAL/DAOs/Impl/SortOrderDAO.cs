/*
 * Gives the program one shared access object for sort-order rows, wrapping the generic BaseDao
 * with typed reads by id, number, name, number range and active flag. Each query builds a
 * predicate on the entity and passes it to the inherited Read or ReadFirst, along with the
 * caller's include names turned into a list. Saves first raise the DTO's Version and then delegate
 * to the base save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class SortOrderDAO : BaseDao<SortOrderDTO, Sortorder, SortOrderMapper, syrotec_xxx_context>, IDao<SortOrderDTO>
    {
        /// <summary>
        /// Built once at type initialization; GetInstance hands this same object to every caller.
        /// </summary>
        private static readonly SortOrderDAO _instance = new SortOrderDAO();

        public static SortOrderDAO GetInstance()
        {
            return SortOrderDAO._instance;
        }

        public List<SortOrderDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public List<SortOrderDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(d => d.Id != 0, includes.ToList(), null);
        }

        public void DeleteAll(List<SortOrderDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SortOrderDTO dto)
        {
            base.Delete(dto);
        }

        public SortOrderDTO ReadById(long id, params string[] includes)
        {
            return this.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public SortOrderDTO ReadByNumber(int number, params string[] includes)
        {
            return this.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(SortOrderDTO dto)
        {
            // Changes the caller's DTO before saving: a null Version becomes 1 and 3 becomes 4, so
            // the change stays on the object even if the save then throws.
            dto.Version = dto.Version.HasValue ? (dto.Version += 1) : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SortOrderDTO> dtos)
        {
            dtos.ForEach(d =>
            {
                d.Version = d.Version.HasValue ? (d.Version += 1) : 1;
            });

            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// With fullName false the name only has to contain the given text, so "Lag" matches
        /// "Lager". With isActive false the active check is dropped and inactive rows come back
        /// too.
        /// </summary>
        public List<SortOrderDTO> ReadByName(String name, bool fullName, bool isActive, params string[] includes)
        {
            // IsActive is checked for both exact and partial name matches.
            return this.Read(
                so => (fullName ? (so.Name == name) : so.Name.Contains(name)) && (isActive ? so.IsActive == "Y" : true),
                includes.ToList(), null);
        }

        /// <summary>
        /// Both bounds are inclusive, so from 10 until 20 returns numbers 10 through 20. A from
        /// above until gives an empty list.
        /// </summary>
        public List<SortOrderDTO> ReadFromUntilNumber(int from, int until, bool isActive, params string[] includes)
        {
            return this.Read(
                so => so.Number >= from && so.Number <= until && (isActive ? so.IsActive == "Y" : true),
                includes.ToList(), null);
        }

        public List<SortOrderDTO> ReadAllActive(bool isActive, params string[] includes)
        {
            return this.Read(
                so => (isActive ? so.IsActive == "Y" : true),
                includes.ToList(), null);
        }
    }
}
