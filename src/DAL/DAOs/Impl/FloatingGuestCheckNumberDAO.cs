/*
 * Gives access to floating guest check number records through one shared instance, with lookups by
 * Id or Number, lists with or without the Id 0 row, deletes and saves. Each save raises Version
 * before calling the inherited base method, so one DTO saved twice goes from null to 1 and then to
 * 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class FloatingGuestCheckNumberDAO :  BaseDao<FloatingGuestCheckNumberDTO, Floatingguestchecknumber, FloatingGuestCheckNumberMapper, syrotec_xxx_context>,
        IDao<FloatingGuestCheckNumberDTO>
    {
        /// <summary>
        /// Made once at type initialization; all callers of GetInstance share this object.
        /// </summary>
        private static readonly FloatingGuestCheckNumberDAO _instance = new FloatingGuestCheckNumberDAO();

        public static FloatingGuestCheckNumberDAO GetInstance()
        {
            return _instance;
        }

        public List<FloatingGuestCheckNumberDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<FloatingGuestCheckNumberDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<FloatingGuestCheckNumberDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(FloatingGuestCheckNumberDTO dto)
        {
            base.Delete(dto);
        }

        public FloatingGuestCheckNumberDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public FloatingGuestCheckNumberDTO ReadByNumber(int number, params string[] includes)
        {
            // Looks the record up by its Number, not by its Id.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(FloatingGuestCheckNumberDTO dto)
        {
            // A null Version becomes 1; otherwise it is raised by one before the base save.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<FloatingGuestCheckNumberDTO> dtos)
        {
            // For a list holding Versions null and 4, the values become 1 and 5 before the base
            // save.
            dtos.ForEach(d => { d.Version = d.Version != null ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
