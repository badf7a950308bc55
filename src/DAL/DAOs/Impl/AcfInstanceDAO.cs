/*
 * Acts as the one shared data-access object for Acfinstance rows, passing DTOs through the generic
 * base with AcfInstanceMapper and syrotec_xxx_context. Reads hand the include paths on as a list,
 * and writes raise each DTO's Version before the base create-or-update runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.DTOs.Impl;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.DAOs.Impl
{
    public sealed class AcfInstanceDAO : BaseDao<AcfInstanceDTO, Acfinstance, AcfInstanceMapper, syrotec_xxx_context>,
        IDao<AcfInstanceDTO>
    {
        /// <summary>
        /// Lazy builds the object once, on the first read of Instance. With the private
        /// constructor, Instance is the only way to obtain it.
        /// </summary>
        private static readonly Lazy<AcfInstanceDAO> Lazy =
            new Lazy<AcfInstanceDAO>(() => new AcfInstanceDAO());

        public static AcfInstanceDAO Instance => Lazy.Value;

        private AcfInstanceDAO()
        {
        }

        public List<AcfInstanceDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        /// <summary>
        /// Filters out the row whose Id is 0 and returns all the others.
        /// </summary>
        public List<AcfInstanceDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<AcfInstanceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(AcfInstanceDTO dto)
        {
            base.Delete(dto);
        }

        public AcfInstanceDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public AcfInstanceDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        /// <summary>
        /// new hides the base method, so the Version bump happens only when the call goes through
        /// this type. A null Version becomes 1, and 3 becomes 4.
        /// </summary>
        public new long? CreateUpdate(AcfInstanceDTO dto)
        {
            dto.Version = dto.Version.HasValue ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Each DTO gets the same bump before the batch is passed on. The list is changed in place
        /// before the base call runs.
        /// </summary>
        public new void CreateUpdateAll(List<AcfInstanceDTO> dtos)
        {
            dtos.ForEach(d => { d.Version = d.Version.HasValue ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
