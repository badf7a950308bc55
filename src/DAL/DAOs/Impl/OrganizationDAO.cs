/*
 * Organizations in syrotec_xxx_context pass straight through to BaseDao with OrganizationMapper.
 * Each method only adapts its arguments, turning params include names into a list or an id into a
 * filter.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// This class reads and writes syrotec_xxx_context organizations and sets no version on save.
    /// OrganizationsDAO serves the master-model organizations.
    /// </summary>
    public class OrganizationDAO : BaseDao<OrganizationDTO, Organization, OrganizationMapper, syrotec_xxx_context>, IDao<OrganizationDTO>
    {
        /// <summary>
        /// Created once by the static initializer, and GetInstance hands out this same object every
        /// time.
        /// </summary>
        private static readonly OrganizationDAO _instance = new OrganizationDAO();
        public static OrganizationDAO GetInstance()
        {
            return _instance;
        }

        public List<OrganizationDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        /// <summary>
        /// Drops only the row with id 0, so negative ids are still returned.
        /// </summary>
        public List<OrganizationDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<OrganizationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(OrganizationDTO dto)
        {
            base.Delete(dto);
        }

        public OrganizationDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        /// <summary>
        /// Declared with new, so a call through a BaseDao-typed reference goes to the base method
        /// directly. Both paths act the same here because this method adds nothing.
        /// </summary>
        public new long? CreateUpdate(OrganizationDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<OrganizationDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }

    }
}
