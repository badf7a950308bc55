/*
 * Gives the program one shared data-access object for Pricelevelsequence rows, exchanged as
 * PriceLevelSequenceDTO values through the generic base class. Unlike the other DAOs here, its
 * write methods pass DTOs through unchanged, with no Version step, and it offers only ReadAll and
 * ReadByNumber for reads.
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
    public class PriceLevelSequenceDAO : BaseDao<PriceLevelSequenceDTO, Pricelevelsequence, PriceLevelSequenceMapper, syrotec_xxx_context>, IDao<PriceLevelSequenceDTO>
    {
        public static PriceLevelSequenceDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Created once at type initialisation; GetInstance returns this same object to every
        /// caller.
        /// </summary>
        private static readonly PriceLevelSequenceDAO _instance = new PriceLevelSequenceDAO();

        public List<PriceLevelSequenceDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public void DeleteAll(List<PriceLevelSequenceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PriceLevelSequenceDTO dto)
        {
            base.Delete(dto);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public PriceLevelSequenceDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(PriceLevelSequenceDTO dto)
        {
            // The DTO reaches the base exactly as given; no Version is set or incremented here.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PriceLevelSequenceDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
