/*
 * Serves reservation records through a shared instance of the generic base DAO with the
 * Reservation DTO, entity, mapper and syrotec_xxx_context. Include names become lists for the base
 * reads, and Id predicates narrow them. Every save raises the DTO's Version before delegating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.Extensions.DependencyInjection;

namespace quaridex.DAL.daos.impl
{
    public class ReservationDAO : BaseDao<ReservationDTO, Reservation, ReservationMapper, syrotec_xxx_context>,
        IDao<ReservationDTO>
    {
        public static ReservationDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// This instance is created when the type initializes and is the one GetInstance returns.
        /// </summary>
        private static readonly ReservationDAO _instance = new ReservationDAO();

        public List<ReservationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        
        public List<ReservationDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<ReservationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(ReservationDTO dto)
        {
            base.Delete(dto);
        }

        public ReservationDTO ReadById(long id, params string[] includes)
        {
            // Returns the first reservation whose Id matches, with the requested includes loaded.
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(ReservationDTO dto)
        {
            dto.Version = (dto.Version == null ? 1 : dto.Version + 1);
            // The Version was just raised, null to 1 or 5 to 6, on the caller's DTO before the
            // base saves it and returns the id.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<ReservationDTO> dtos)
        {
            dtos.ForEach(d => d.Version = (d.Version == null ? 1 : d.Version + 1));
            base.CreateUpdateAll(dtos);
        }
    }
}
