/*
 * Operations profiles in syrotec_xxx_context are read and written here by handing each call to
 * BaseDao with OperationsProfileMapper, turning the params include names into a list on the way.
 * Reads filter by id, by Number, or by id other than 0. Both save paths raise each DTO's Version
 * first, so a record starts at 1 and grows by one on every save.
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
using System.Linq.Expressions;

namespace quaridex.DAL.daos.impl
{
    public class OperationsProfileDAO : BaseDao<OperationsProfileDTO, Operationsprofile, OperationsProfileMapper, syrotec_xxx_context>, IDao<OperationsProfileDTO>
    {
        /// <summary>
        /// Built by the static initializer, so GetInstance returns this one object on every call.
        /// </summary>
        private static readonly OperationsProfileDAO _instance = new OperationsProfileDAO();
        public static OperationsProfileDAO GetInstance()
        {
            return _instance;
        }

        public List<OperationsProfileDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<OperationsProfileDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<OperationsProfileDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(OperationsProfileDTO dto)
        {
            base.Delete(dto);
        }

        public OperationsProfileDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public OperationsProfileDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        /// <summary>
        /// This hides the base method rather than overriding it, so a call made through a
        /// BaseDao-typed reference skips the version step. For example, a null Version is saved as
        /// 1 and Version 4 is saved as 5.
        /// </summary>
        public new long? CreateUpdate(OperationsProfileDTO dto)
        {
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;

            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<OperationsProfileDTO> dtos)
        {
            dtos.ForEach(delegate (OperationsProfileDTO d){
                d.Version = d.Version == null ? 1 : d.Version + 1;
            });

            base.CreateUpdateAll(dtos);
        }

    }
}
