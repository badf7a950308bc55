/*
 * Reads, deletes and saves NaturalPersonRoleDTO records in syrotec_xxx_context through the base
 * DAO, with lookups by Id and by Number. Both save methods change Version on the caller's objects
 * before delegating, so those objects show the new version after the call.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// Data access for staff roles in the syrotec_xxx_context store, exposed as one shared
    /// instance.
    /// </summary>
    public class NaturalPersonRoleDAO : BaseDao<NaturalPersonRoleDTO, Naturalpersonrole, NaturalPersonRoleMapper, syrotec_xxx_context>, IDao<NaturalPersonRoleDTO>
    {
        private static readonly NaturalPersonRoleDAO _instance = new NaturalPersonRoleDAO();
        public static NaturalPersonRoleDAO GetInstance()
        {
            return _instance;
        }

        public List<NaturalPersonRoleDTO> ReadAll(params String[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<NaturalPersonRoleDTO> ReadAllWithoutZero(params String[] includes)
        {
            // Drops only Id 0 from the full read.
            return this.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<NaturalPersonRoleDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(NaturalPersonRoleDTO dto)
        {
            base.Delete(dto);
        }

        public NaturalPersonRoleDTO ReadById(Int64 id, params String[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        public NaturalPersonRoleDTO ReadByNumber(Int32 number, params String[] includes)
        {
            // Looks up by Number through ReadFirst, and one DTO comes back even when several roles
            // share a number.
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        new public Int64? CreateUpdate(NaturalPersonRoleDTO dto)
        {
            // A null Version is set to 1 and any other value is incremented, so 9 becomes 10.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        new public void CreateUpdateAll(List<NaturalPersonRoleDTO> dtos)
        {
            // Applies that rule to every element, then saves the whole list in one base call.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

    }
}
