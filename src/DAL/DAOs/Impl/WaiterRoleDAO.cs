/*
 * Reads and writes waiter role records through BaseDao, which converts between the Waiterrole
 * entity and WaiterRoleDTO with WaiterRoleMapper. Lookups go by id or by role number, and
 * CreateUpdate and CreateUpdateAll raise each DTO's Version before saving. Callers share the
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
    public class WaiterRoleDAO : BaseDao<WaiterRoleDTO, Waiterrole, WaiterRoleMapper, syrotec_xxx_context>, IDao<WaiterRoleDTO>
    {
        private static readonly WaiterRoleDAO _instance = new WaiterRoleDAO();

        public static WaiterRoleDAO GetInstance()
        {
            return _instance;
        }

        public List<WaiterRoleDTO> ReadAll( params string[] includes )
        {
            return ReadAll( includes.ToList(), default );
        }

        public List<WaiterRoleDTO> ReadAllWithoutZero( params string[] includes )
        {
            // Rows with Id 0 are filtered out here but still returned by ReadAll.
            return Read( d => d.Id != 0, includes.ToList() );
        }

        public void DeleteAll( List<WaiterRoleDTO> dtos )
        {
            base.DeleteAll( dtos );
        }

        public void Delete( WaiterRoleDTO dto )
        {
            base.Delete( dto );
        }

        public WaiterRoleDTO ReadById( long id, params string[] includes )
        {
            return ReadFirst( d => d.Id == id, includes.ToList() );
        }

        public WaiterRoleDTO ReadByNumber( int number, params string[] includes )
        {
            // Returns the first role whose Number equals the argument.
            return ReadFirst( d => d.Number == number, includes.ToList() );
        }

        public long? CreateUpdate( WaiterRoleDTO dto )
        {
            // Version goes from null to 1 or up by one, e.g. 2 to 3, and the new value stays on
            // the passed DTO.
            dto.Version = dto.Version != null ? dto.Version +=1 : 1;
            return base.CreateUpdate( dto );
        }
        public void CreateUpdateAll(List<WaiterRoleDTO> dtos)
        {
            dtos.ForEach( d => d.Version = d.Version != null ? d.Version +=1 : 1);
            base.CreateUpdateAll( dtos );
        }
    }
}
