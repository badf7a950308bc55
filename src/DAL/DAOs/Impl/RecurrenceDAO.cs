/*
 * Holds recurrence records behind a shared object derived from the generic base DAO, using the
 * Recurrence DTO, entity, mapper and syrotec_xxx_context. Reads and deletes forward to the base
 * class. Both save methods increment Version on the DTOs before delegating.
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
    public class RecurrenceDAO : BaseDao<RecurrenceDTO, Recurrence, RecurrenceMapper, syrotec_xxx_context>,
        IDao<RecurrenceDTO>
    {
        public static RecurrenceDAO GetInstance()
        {
            return _instance;
        }

        private static readonly RecurrenceDAO _instance = new RecurrenceDAO();

        public List<RecurrenceDTO> ReadAll(params string[] includes)
        {
            // Converts the params array to a list because the base ReadAll takes a list. Calling
            // with no names sends an empty list.
            return base.ReadAll(includes.ToList());
        }
        
        public List<RecurrenceDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<RecurrenceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(RecurrenceDTO dto)
        {
            base.Delete(dto);
        }

        public RecurrenceDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(RecurrenceDTO dto)
        {
            // A DTO with no Version starts at 1; one with Version 3 is saved as 4. The caller's
            // object is changed in place.
            dto.Version = (dto.Version == null ? 1 : dto.Version + 1);
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<RecurrenceDTO> dtos)
        {
            dtos.ForEach(d => d.Version = (d.Version == null ? 1 : d.Version + 1));
            base.CreateUpdateAll(dtos);
        }
    }
}
