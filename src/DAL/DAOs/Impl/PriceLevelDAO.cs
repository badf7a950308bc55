/*
 * Gives the program one shared data-access object for Pricelevel rows, handled as PriceLevelDTO
 * values through the generic base class, with the same create, read, update and delete set as its
 * sibling DAOs. It adds three list queries that build their predicates from flags. For each, an
 * isActive flag of true keeps only rows whose IsActive is the string "Y", while false applies no
 * activity filter at all.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using NLog;

namespace quaridex.DAL.daos.impl
{
    public class PriceLevelDAO : BaseDao<PriceLevelDTO, Pricelevel, PriceLevelMapper, syrotec_xxx_context>, IDao<PriceLevelDTO>
    {
        public static PriceLevelDAO GetInstance()
        {
            return _instance;
        }

        private static readonly PriceLevelDAO _instance = new PriceLevelDAO();

        public List<PriceLevelDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PriceLevelDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PriceLevelDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PriceLevelDTO dto)
        {
            base.Delete(dto);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public PriceLevelDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }


        /*
         * This method can not be optimized with lazy loading.
         */
        public PriceLevelDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(PriceLevelDTO dto)
        {
            // A null Version becomes 1 and any other value goes up by one before the base save.
            dto.Version = dto.Version != null ? ++dto.Version : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PriceLevelDTO> dtos)
        {
            dtos.ForEach(d => { d.Version = d.Version != null ? ++d.Version : 1; });
            base.CreateUpdateAll(dtos);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public List<PriceLevelDTO> ReadByName(string name, bool fullName, bool isActive, params string[] includes)
        {
            // When fullName is true the Name must equal the argument exactly. When it is false a
            // substring match is used, so "Std" finds both "Std" and "Std Plus". Setting isActive
            // to false returns matching rows of any activity.
            return base.Read(pl => (fullName ? pl.Name == name : pl.Name.Contains(name)) && 
                                   (isActive ? pl.IsActive.Equals("Y") : true), includes.ToList());
        }
        
        /*
         * This method can not be optimized with lazy loading.
         */
        public List<PriceLevelDTO> ReadFromUntilNumber(int from, int until, bool isActive, params string[] includes)
        {
            // Both bounds are inclusive, so from 10 until 20 returns Numbers 10 through 20. If
            // from is greater than until, no row can match.
            return base.Read(pl => (pl.Number >= from && pl.Number <= until) &&
                                   (isActive ? pl.IsActive.Equals("Y") : true), includes.ToList());
        }
        
        /*
         * This method can not be optimized with lazy loading.
         */
        public List<PriceLevelDTO> ReadAllActive(bool isActive, params string[] includes)
        {
            // With isActive set to false the predicate is always true, and every row comes back
            // just as with ReadAll.
            return base.Read(pl => (isActive ? pl.IsActive.Equals("Y") : true), includes.ToList());
        }
    }
}
