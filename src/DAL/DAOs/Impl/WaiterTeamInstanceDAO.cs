/*
 * Reads and writes waiter team instance records through BaseDao, which converts between the
 * Waiterteaminstance entity and WaiterTeamInstanceDTO with WaiterTeamInstanceMapper. Besides the
 * shared id lookup and version handling, ReadByTeamId finds a team's instance that is still open.
 * Callers share the single instance from GetInstance.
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
    public class WaiterTeamInstanceDAO : BaseDao<WaiterTeamInstanceDTO, Waiterteaminstance, WaiterTeamInstanceMapper, syrotec_xxx_context>, IDao<WaiterTeamInstanceDTO>
    {
        private static readonly WaiterTeamInstanceDAO _instance = new WaiterTeamInstanceDAO();

        public static WaiterTeamInstanceDAO GetInstance()
        {
            return _instance;
        }

        public List<WaiterTeamInstanceDTO> ReadAll( params string[] includes )
        {
            return ReadAll( includes.ToList(), default );
        }

        public List<WaiterTeamInstanceDTO> ReadAllWithoutZero( params string[] includes )
        {
            // Skips the row with Id 0, which ReadAll would return.
            return Read( d => d.Id != 0, includes.ToList() );
        }

        public void DeleteAll( List<WaiterTeamInstanceDTO> dtos )
        {
            base.DeleteAll( dtos );
        }

        public void Delete( WaiterTeamInstanceDTO dto )
        {
            base.Delete( dto );
        }

        public WaiterTeamInstanceDTO ReadById( long id, params string[] includes )
        {
            return ReadFirst( d => d.Id == id, includes.ToList() );
        }

        public long? CreateUpdate( WaiterTeamInstanceDTO dto )
        {
            // Version goes from null to 1 or up by one, e.g. 1 to 2, before the base save.
            dto.Version = dto.Version != null ? dto.Version +=1 : 1;
            return base.CreateUpdate( dto );
        }
        public void CreateUpdateAll(List<WaiterTeamInstanceDTO> dtos)
        {
            dtos.ForEach( d => d.Version = d.Version != null ? d.Version +=1 : 1);
            base.CreateUpdateAll( dtos );
        }

        public WaiterTeamInstanceDTO ReadByTeamId( int teamId, params string[] includes )
        {
            // Only an instance whose Closed is null qualifies, so a team with only closed
            // instances yields no match; if several open ones exist, ReadFirst decides which comes
            // back.
            return ReadFirst( w => w.TeamId == teamId && w.Closed == null, includes.ToList() );
        }
    }
}
