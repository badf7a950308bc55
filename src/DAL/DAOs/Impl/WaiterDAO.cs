/*
 * Reads and writes waiter records through BaseDao, which maps between the Waiter entity and
 * WaiterDTO with WaiterMapper. Beyond the shared id and version handling, it offers lookups by
 * number, person id, name and number range. In those, an isActive of true keeps only rows whose
 * IsActive is "Y", and false applies no activity filter at all. Callers use the one shared
 * instance from GetInstance.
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
    public class WaiterDAO : BaseDao<WaiterDTO, Waiter, WaiterMapper, syrotec_xxx_context>, IDao<WaiterDTO>
    {
        private static readonly WaiterDAO _instance = new WaiterDAO();

        public static WaiterDAO GetInstance()
        {
            return _instance;
        }

        public List<WaiterDTO> ReadAll( params string[] includes )
        {
            return ReadAll( includes.ToList(), default );
        }

        public List<WaiterDTO> ReadAllWithoutZero( params string[] includes )
        {
            // Leaves out the row whose Id is 0; ReadAll keeps it.
            return Read( d => d.Id != 0, includes.ToList() );
        }

        public void DeleteAll( List<WaiterDTO> dtos )
        {
            base.DeleteAll( dtos );
        }

        public void Delete( WaiterDTO dto )
        {
            base.Delete( dto );
        }

        public WaiterDTO ReadById( long id, params string[] includes )
        {
            return ReadFirst( d => d.Id == id, includes.ToList() );
        }

        public WaiterDTO ReadByNumber( int number, params string[] includes )
        {
            return ReadFirst( d => d.Number == number, includes.ToList() );
        }

        public long? CreateUpdate( WaiterDTO dto )
        {
            // Null becomes 1, any other value goes up by one, e.g. 7 becomes 8, before the base
            // save.
            dto.Version = dto.Version != null ? dto.Version +=1 : 1;
            return base.CreateUpdate( dto );
        }
        public void CreateUpdateAll(List<WaiterDTO> dtos)
        {
            // Every DTO in the list is bumped the same way before the whole list goes to the base
            // method.
            dtos.ForEach( d => d.Version = d.Version != null ? d.Version +=1 : 1);
            base.CreateUpdateAll( dtos );
        }

        public WaiterDTO ReadByPersonId( int id, params string[] includes )
        {
            return ReadFirst( w => w.PersonId == id, includes.ToList() );
        }

        public List<WaiterDTO> ReadByName(string name, bool fullName, bool isActive, params string[] includes)
        {
            // With fullName true only an exact match counts; with false any name containing the
            // text matches, e.g. "ann" finds "Hanna". isActive false returns inactive waiters too.
            return Read(w => (fullName ? w.Name == name : w.Name.Contains( name )) && (isActive ? w.IsActive == "Y" : true), includes.ToList() );
        }
        
        public List<WaiterDTO> ReadFromUntilNumber( int from, int until, bool isActive, params string[] includes )
        {
            // Both ends are inclusive, so 10 to 20 returns numbers 10 and 20 as well; if from is
            // larger than until, no row can match.
            return Read( w => w.Number >= from && w.Number <= until && (isActive ? w.IsActive == "Y" : true), includes.ToList() );
        }

        public List<WaiterDTO> ReadAllActive( bool isActive, params string[] includes )
        {
            // Passing false drops the filter and returns every waiter, including the one with Id
            // 0.
            return Read( w => isActive ? w.IsActive == "Y" : true, includes.ToList() );
        }
    }
}
