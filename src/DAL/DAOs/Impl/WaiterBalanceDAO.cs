/*
 * Reads and writes waiter balance records: each public method forwards to BaseDao, which handles
 * the Waiterbalance entity through WaiterBalanceMapper and the context type and returns
 * WaiterBalanceDTO objects. Callers use the one shared instance from GetInstance. Both write
 * methods raise the DTO's Version before the base save.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using NLog;

namespace quaridex.DAL.daos.impl
{
    public class WaiterBalanceDAO : BaseDao<WaiterBalanceDTO, Waiterbalance, WaiterBalanceMapper, syrotec_xxx_context>, IDao<WaiterBalanceDTO>
    {
        /// <summary>
        /// Built once when the class is first used, so every caller of GetInstance gets this same
        /// object.
        /// </summary>
        private static readonly WaiterBalanceDAO _instance = new WaiterBalanceDAO();

        public static WaiterBalanceDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The includes array must not be null because ToList is called on it; with no arguments it
        /// becomes an empty list.
        /// </summary>
        public List<WaiterBalanceDTO> ReadAll( params string[] includes )
        {
            return ReadAll( includes.ToList(), default );
        }

        public List<WaiterBalanceDTO> ReadAllWithoutZero( params string[] includes )
        {
            return Read( d => d.Id != 0, includes.ToList() );
        }

        public void DeleteAll( List<WaiterBalanceDTO> dtos )
        {
            base.DeleteAll( dtos );
        }

        public void Delete( WaiterBalanceDTO dto )
        {
            base.Delete( dto );
        }

        public WaiterBalanceDTO ReadById( long id, params string[] includes )
        {
            return ReadFirst( d => d.Id == id, includes.ToList() );
        }

        public long? CreateUpdate( WaiterBalanceDTO dto )
        {
            // A null Version starts at 1, otherwise it rises by one, e.g. 4 becomes 5; the change
            // is made on the caller's DTO.
            dto.Version = dto.Version != null ? dto.Version +=1 : 1;
            return base.CreateUpdate( dto );
        }
        public void CreateUpdateAll(List<WaiterBalanceDTO> dtos)
        {
            dtos.ForEach( d => d.Version = d.Version != null ? d.Version +=1 : 1);
            base.CreateUpdateAll( dtos );
        }
    }
}
