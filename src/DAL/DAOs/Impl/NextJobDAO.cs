using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;


namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// Data access for scheduled next jobs in the syrotec_xxx_context store, exposed as one shared
    /// instance.
    /// </summary>
    public class NextJobDAO : BaseDao<NextJobDTO, Nextjob, NextJobMapper, syrotec_xxx_context>, IDao<NextJobDTO>
    {
        private static readonly NextJobDAO _instance = new NextJobDAO();
        public static NextJobDAO GetInstance()
        {
            return _instance;
        }

        public List<NextJobDTO> ReadAll(params String[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<NextJobDTO> ReadAllWithoutZero(params String[] includes)
        {
            // Returns every job row except the one with Id 0.
            return this.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<NextJobDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(NextJobDTO dto)
        {
            base.Delete(dto);
        }

        public NextJobDTO ReadById(Int64 id, params String[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// Unlike the other syrotec DAOs, this save leaves the version as it is.
        /// </summary>
        new public Int64? CreateUpdate(NextJobDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Passes the list to the base save without changing any version.
        /// </summary>
        new public void CreateUpdateAll(List<NextJobDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
