/*
 * Reads and writes table profile association rows through one shared instance built on the generic
 * base DAO. Lookups by id, by number or by active flag become predicates for the inherited Read
 * and ReadFirst helpers. Both save paths raise each dto's version before the base save stores it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// This is a singleton DAO for the TableProfileAssociation
    /// </summary>
    public class TableProfileAssociationDAO : BaseDao<TableProfileAssociationDTO, Tableprofileassociation, TableProfileAssociationMapper, syrotec_xxx_context>, IDao<TableProfileAssociationDTO>
    {
        /// <summary>
        /// Created once when the class is first used; GetInstance returns this same object each
        /// time.
        /// </summary>
        private static readonly TableProfileAssociationDAO _instance = new TableProfileAssociationDAO();

        public static TableProfileAssociationDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// PK read
        /// </summary>
        /// <returns></returns>
        public List<TableProfileAssociationDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList());
        }

        /// <summary>
        /// PK read without the zero row (constant values)
        /// </summary>
        /// <returns></returns>
        public List<TableProfileAssociationDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes: includes.ToList());
        }

        /// <summary>
        /// mass delete
        /// </summary>
        /// <param name="dtos"></param>
        public void DeleteAll(List<TableProfileAssociationDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// single delete
        /// </summary>
        public void Delete(TableProfileAssociationDTO dto)
        {
            base.Delete(dto);
        }

        /// <summary>
        /// PK read
        /// </summary>
        /// <returns></returns>
        public TableProfileAssociationDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes: includes.ToList());
        }

        public TableProfileAssociationDTO ReadByNumber(int number, params string[] includes)
        {
            // When several rows share a number, only the first match that ReadFirst returns comes
            // back.
            return ReadFirst(d => d.Number == number, includes: includes.ToList());
        }

        public long? CreateUpdate(TableProfileAssociationDTO dto)
        {
            // Null becomes 1 and any other version goes up by one, for example 2 becomes 3. The
            // dto passed in is changed directly.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// mass create/update
        /// </summary>
        public void CreateUpdateAll(List<TableProfileAssociationDTO> dtos)
        {
            // All versions are raised first, and then the whole list is handed to the base bulk
            // save in one call rather than row by row.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Get all active profiles
        /// </summary>
        /// <returns></returns>
        public List<TableProfileAssociationDTO> ReadAllActive(params string[] includes)
        {
            // The flag is compared with the exact string "Y", so any other value, including a
            // lowercase "y", counts as inactive.
            return Read(d => d.IsActive == "Y",includes: includes.ToList());
        }
    }
}
