using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.daos.impl
{
    /// <summary> 
    /// Class  to manage Stockarticlesupergroup "database transactions" 
    /// </summary>
    public class StockArticlesuperGroupDAO : BaseDao<StockArticlesuperGroupDTO, Stockarticlesupergroup, StockArticlesuperGroupMapper, syrotec_xxx_context>, IDao<StockArticlesuperGroupDTO>
    {
        /// <summary>
        /// The instance
        /// </summary>
        private static readonly StockArticlesuperGroupDAO _instance = new StockArticlesuperGroupDAO();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <returns>StockArticlesuperGroupDAO.</returns>
        public static StockArticlesuperGroupDAO GetInstance()
        {
            return _instance;
        }

        /// <param name="includes">Entities to be loaded together with the stockarticlesupergroups.</param>
        /// <returns>List of StockArticlesuperGroupDTOs in an arbitrary order.</returns>
        public List<StockArticlesuperGroupDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        /// <param name="includes">Entities to be loaded together with the stockarticlesupergroups.</param>
        /// <returns>List of StockArticlesuperGroupDTOs in an arbitrary order.</returns>
        public List<StockArticlesuperGroupDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Rows with id 0 are left out; ReadAll returns them as well.
            return Read(d => d.Id != 0, includes.ToList(), null);
        }


        /// <summary>
        /// Deletes the data of a collection of table rows (delete).
        /// </summary>
        /// <param name="dtos">The List of StockArticlesuperGroupDTOs to be deleted.</param>
        public void DeleteAll(List<StockArticlesuperGroupDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// Deletes the data of a single StockArticlesuperGroupDTO (delete), e.g. a table row.
        /// </summary>
        /// <param name="dto">StockArticlesuperGroupDTO to be deleted.</param>
        public void Delete(StockArticlesuperGroupDTO dto)
        {
            base.Delete(dto);
        }


        /// <summary>
        /// Reads a StockArticlesuperGroupDTO with the specified id.
        /// </summary>
        /// <param name="id">id of  stockarticlesupergroup</param>
        /// <param name="includes">Entities to be loaded together with the stockarticlesupergroup.</param>
        public StockArticlesuperGroupDTO ReadById(long id, params string[] includes)
        {
            // Takes the first match; null handling for no match rests on ReadFirst.
            return ReadFirst(d => d.Id == id, includes.ToList());
        }


        /// <summary>
        /// Reads a StockArticlesuperGroupDTO with the specified number.
        /// </summary>
        /// <param name="number">number of  stockarticlesupergroup</param>
        /// <param name="includes">Entities to be loaded together with the stockarticlesupergroup.</param>
        public StockArticlesuperGroupDTO ReadByNumber(int number, params string[] includes)
        {
            // Number is matched separately from id, and only the first row with that number is
            // returned if several share it.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }


        /// <summary>
        /// Stores updated data of a single StockArticlesuperGroupDTO (update), e.g. a table row, in the database.
        /// </summary>
        /// <param name="dto">StockArticlesuperGroupDTO containing updated values.</param>
        public long? CreateUpdate(StockArticlesuperGroupDTO dto)
        {
            // A null version starts at 1; otherwise it is raised by one before saving, so a stored
            // row with version 3 is written back as 4. The dto is changed in place, so the
            // caller's object carries the new version even if the save fails.
            dto.Version = dto.Version == null ? 1 : dto.Version += 1;
            // Returns whatever the base save yields as the row's id; it may be null.
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Stores updated data of a list of datasets (update), e.g. a table rows, in the database.
        /// </summary>
        /// <param name="dtos">List of StockArticlesuperGroupDTOs containing updated values.</param>
        public void CreateUpdateAll(List<StockArticlesuperGroupDTO> dtos)
        {
            dtos.ForEach(d =>
            {
                // Every dto in the list is counted up before any is saved, so a failure in the
                // base save leaves all of them already incremented.
                d.Version = d.Version == null ? 1 : d.Version += 1;
            });
            base.CreateUpdateAll(dtos);



        }
    }
}
