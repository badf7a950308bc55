using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.daos.impl
{
    /// <summary> 
    /// Class  to manage Tabledataarchive "database transactions" 
    /// </summary>
    public class TableDataArchiveDAO : BaseDao<TableDataArchiveDTO, Tabledataarchive, TableDataArchiveMapper, syrotec_xxx_context>, IDao<TableDataArchiveDTO>
    {
        /// <summary>
        /// The instance
        /// </summary>
        private static readonly TableDataArchiveDAO _instance = new TableDataArchiveDAO();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <returns>TableDataArchiveDAO.</returns>
        public static TableDataArchiveDAO GetInstance()
        {
            return _instance;
        }

        /// <param name="includes">Entities to be loaded together with the tabledataarchives.</param>
        /// <returns>List of TableDataArchiveDTOs in an arbitrary order.</returns>
        public List<TableDataArchiveDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        /// <param name="includes">Entities to be loaded together with the tabledataarchives.</param>
        /// <returns>List of TableDataArchiveDTOs in an arbitrary order.</returns>
        public List<TableDataArchiveDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList(), null);
        }


        /// <summary>
        /// Deletes the data of a collection of table rows (delete).
        /// </summary>
        /// <param name="dtos">The List of TableDataArchiveDTOs to be deleted.</param>
        public void DeleteAll(List<TableDataArchiveDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// Deletes the data of a single TableDataArchiveDTO (delete), e.g. a table row.
        /// </summary>
        /// <param name="dto">TableDataArchiveDTO to be deleted.</param>
        public void Delete(TableDataArchiveDTO dto)
        {
            base.Delete(dto);
        }


        /// <summary>
        /// Reads a TableDataArchiveDTO with the specified id.
        /// </summary>
        /// <param name="id">id of  tabledataarchive</param>
        /// <param name="includes">Entities to be loaded together with the tabledataarchive.</param>
        public TableDataArchiveDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }


        /// <summary>
        /// Stores updated data of a single TableDataArchiveDTO (update), e.g. a table row, in the database.
        /// </summary>
        /// <param name="dto">TableDataArchiveDTO containing updated values.</param>
        public long? CreateUpdate(TableDataArchiveDTO dto)
        {
            // A null version is set to 1, otherwise raised by one; the dto passed in is changed in
            // place.
            dto.Version = dto.Version == null ? 1 : dto.Version += 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Stores updated data of a list of datasets (update), e.g. a table rows, in the database.
        /// </summary>
        /// <param name="dtos">List of TableDataArchiveDTOs containing updated values.</param>
        public void CreateUpdateAll(List<TableDataArchiveDTO> dtos)
        {
            dtos.ForEach(d =>
            {
                // All versions are raised before the batch save, so they stay raised if the save
                // throws.
                d.Version = d.Version == null ? 1 : d.Version += 1;
            });
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Inserts the rows with the ids they carry (an archived row keeps its live id);
        /// CreateUpdate would take a set id for an update.
        /// </summary>
        public void CreateAllKeepingIds(List<TableDataArchiveDTO> dtos)
        {
            using (var context = GetContext())
            {
                context.Tabledataarchives.AddRange(dtos.Select(GetMap().MapToEntity));
                context.SaveChanges();
            }
        }

        public long? MaxID()
        {
            // No filter is given, so this is the largest id over the whole archive table.
            return GetMax(null, td => td.Id);
        }

        public List<TableDataArchiveDTO> ReadByZcount(long? min_id, long? max_id, int zcount, long? th_min_id, long? th_max_id, int? max, params string[] includes)
        {
            // Only rows whose header archive has this zcount count; a null header bound drops that
            // bound. The id part passes a row only when both id conditions hold, a null bound
            // dropping its condition, and the result is ordered by id and capped at max.
            return Read(d => zcount == d.Tableheaderarchive.Zcount
                        && (th_min_id == null || d.Tableheaderarchive.TableheaderarchiveId >= th_min_id)
                        && (th_max_id == null || d.Tableheaderarchive.TableheaderarchiveId <= th_max_id)
                        && ((max_id == null || max_id > d.Id) && (min_id == null || min_id < d.Id)),
                includes.ToList(), d => d.Id, max
            );
        }

        public List<TableDataArchiveDTO> ReadByZcounts(List<int> zcounts, long th_max_id,  int max, params string[] includes)
        {
            // Zcount is cast to int for the list match; rows are limited to headers at or below
            // th_max_id, ordered by id and capped at max.
            return Read(d => zcounts.Contains((int)d.Tableheaderarchive.Zcount) && d.Tableheaderarchive.TableheaderarchiveId <= th_max_id,
                includes.ToList(), d => d.Id, max
            );
        }
    }
}
