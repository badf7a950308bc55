/*
 * Reads, deletes and saves NaturalPersonPinDTO records in syrotec_xxx_context through the base
 * DAO, and adds a lookup by PIN string. Saves raise Version on the given DTO first, starting from
 * 1 when it is null.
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
    /// Data access for staff PINs in the syrotec_xxx_context store, exposed as one shared instance.
    /// </summary>
    public class NaturalPersonPinDAO : BaseDao<NaturalPersonPinDTO, Naturalpersonpin, NaturalPersonPinMapper, syrotec_xxx_context>, IDao<NaturalPersonPinDTO>
    {
        private static readonly NaturalPersonPinDAO _instance = new NaturalPersonPinDAO();
        public static NaturalPersonPinDAO GetInstance()
        {
            return _instance;
        }

        public List<NaturalPersonPinDTO> ReadAll(params String[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<NaturalPersonPinDTO> ReadAllWithoutZero(params String[] includes)
        {
            // Skips the row with Id 0 and returns the rest.
            return this.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<NaturalPersonPinDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(NaturalPersonPinDTO dto)
        {
            base.Delete(dto);
        }

        public NaturalPersonPinDTO ReadById(Int64 id, params String[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        new public Int64? CreateUpdate(NaturalPersonPinDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        new public void CreateUpdateAll(List<NaturalPersonPinDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            // Each element is bumped before the one base call, so a failing save still leaves the
            // list's versions raised.
            base.CreateUpdateAll(dtos);
        }

        public NaturalPersonPinDTO ReadByPin(String pin, params String[] includes)
        {
            // Matches on equality of the Pin field. The return type holds one DTO, so when two
            // records share a PIN only one is returned.
            return base.ReadFirst(d => d.Pin == pin, includes.ToList());
        }
    }
}
