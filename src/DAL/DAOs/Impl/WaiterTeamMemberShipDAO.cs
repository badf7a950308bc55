/*
 * Reads and writes waiter team membership records through BaseDao, which converts between the
 * Waiterteammembership entity and WaiterTeamMemberShipDTO with WaiterTeamMemberShipMapper.
 * Memberships are looked up by id only, and the two write methods raise each DTO's Version before
 * saving. Callers share the single instance returned by GetInstance.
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
    public class WaiterTeamMemberShipDAO : BaseDao<WaiterTeamMemberShipDTO, Waiterteammembership, WaiterTeamMemberShipMapper, syrotec_xxx_context>, IDao<WaiterTeamMemberShipDTO>
    {
        private static readonly WaiterTeamMemberShipDAO _instance = new WaiterTeamMemberShipDAO();

        public static WaiterTeamMemberShipDAO GetInstance()
        {
            return _instance;
        }

        public List<WaiterTeamMemberShipDTO> ReadAll( params string[] includes )
        {
            return ReadAll( includes.ToList(), default );
        }

        public List<WaiterTeamMemberShipDTO> ReadAllWithoutZero( params string[] includes )
        {
            // Filters out the row with Id 0, which ReadAll keeps.
            return Read( d => d.Id != 0, includes.ToList() );
        }

        public void DeleteAll( List<WaiterTeamMemberShipDTO> dtos )
        {
            base.DeleteAll( dtos );
        }

        public void Delete( WaiterTeamMemberShipDTO dto )
        {
            base.Delete( dto );
        }

        public WaiterTeamMemberShipDTO ReadById( long id, params string[] includes )
        {
            return ReadFirst( d => d.Id == id, includes.ToList() );
        }

        public long? CreateUpdate( WaiterTeamMemberShipDTO dto )
        {
            // Version goes from null to 1 or up by one, e.g. 5 to 6, and the change stays on the
            // passed DTO.
            dto.Version = dto.Version != null ? dto.Version +=1 : 1;
            return base.CreateUpdate( dto );
        }
        public void CreateUpdateAll(List<WaiterTeamMemberShipDTO> dtos)
        {
            // Each DTO in the list is bumped before the list is handed to the base method.
            dtos.ForEach( d => d.Version = d.Version != null ? d.Version +=1 : 1);
            base.CreateUpdateAll( dtos );
        }
    }
}
