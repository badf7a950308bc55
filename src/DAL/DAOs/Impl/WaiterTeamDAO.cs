/*
 * Reads and writes waiter team records through BaseDao, which converts between the Waiterteam
 * entity and WaiterTeamDTO with WaiterTeamMapper. Teams are found by id or by team number, and
 * CreateUpdate and CreateUpdateAll raise each DTO's Version before the save. Callers share the
 * single instance returned by GetInstance.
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
    public class WaiterTeamDAO : BaseDao<WaiterTeamDTO, Waiterteam, WaiterTeamMapper, syrotec_xxx_context>, IDao<WaiterTeamDTO>
    {
        private static readonly WaiterTeamDAO _instance = new WaiterTeamDAO();

        public static WaiterTeamDAO GetInstance()
        {
            return _instance;
        }

        public List<WaiterTeamDTO> ReadAll( params string[] includes )
        {
            // The empty includes list from a call without arguments loads no related data.
            return ReadAll( includes.ToList(), default );
        }

        public List<WaiterTeamDTO> ReadAllWithoutZero( params string[] includes )
        {
            return Read( d => d.Id != 0, includes.ToList() );
        }

        public void DeleteAll( List<WaiterTeamDTO> dtos )
        {
            base.DeleteAll( dtos );
        }

        public void Delete( WaiterTeamDTO dto )
        {
            base.Delete( dto );
        }

        public WaiterTeamDTO ReadById( long id, params string[] includes )
        {
            return ReadFirst( d => d.Id == id, includes.ToList() );
        }

        public WaiterTeamDTO ReadByNumber( int number, params string[] includes )
        {
            // Returns the first team whose Number equals the argument.
            return ReadFirst( d => d.Number == number, includes.ToList() );
        }

        public long? CreateUpdate( WaiterTeamDTO dto )
        {
            // Version goes from null to 1 or up by one, e.g. 9 to 10, on the caller's own DTO.
            dto.Version = dto.Version != null ? dto.Version +=1 : 1;
            return base.CreateUpdate( dto );
        }
        public void CreateUpdateAll(List<WaiterTeamDTO> dtos)
        {
            dtos.ForEach( d => d.Version = d.Version != null ? d.Version +=1 : 1);
            base.CreateUpdateAll( dtos );
        }
    }
}
