/*
 * Permissions in syrotec_xxx_context are read, deleted and saved through BaseDao with
 * PermissionMapper. Lookups go by id or by Number, and a Version is raised on each save.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class PermissionDAO : BaseDao<PermissionDTO, Permission, PermissionMapper, syrotec_xxx_context>, IDao<PermissionDTO>
    {
        /// <summary>
        /// A single shared instance from the static initializer, returned by GetInstance.
        /// </summary>
        private static readonly PermissionDAO _instance = new PermissionDAO();
        public static PermissionDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The params array is turned into a list for the base call. Passing null explicitly,
        /// instead of giving no names, makes ToList throw ArgumentNullException.
        /// </summary>
        public List<PermissionDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PermissionDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PermissionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PermissionDTO dto)
        {
            base.Delete(dto);
        }

        public PermissionDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public PermissionDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        /// <summary>
        /// Declared with new, so calls made through a BaseDao-typed reference bypass this
        /// increment. For example, Version 9 is stored as 10.
        /// </summary>
        public new long? CreateUpdate(PermissionDTO dto)
        {
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;

            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PermissionDTO> dtos)
        {
            // Each permission is bumped before the batch save, so if that save fails the list is
            // left raised.
            dtos.ForEach(delegate (PermissionDTO d){
                d.Version = d.Version == null ? 1 : d.Version + 1;
            });

            base.CreateUpdateAll(dtos);
        }

    }
}
