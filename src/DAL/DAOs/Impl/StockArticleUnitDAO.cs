using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.daos.impl
{
    /// <summary> 
    /// Class  to manage Stockarticleunit "database transactions" 
    /// </summary>
    public class StockArticleUnitDAO : BaseDao<StockArticleUnitDTO, Stockarticleunit, StockArticleUnitMapper, syrotec_xxx_context>, IDao<StockArticleUnitDTO>
    {
        /// <summary>
        /// The instance
        /// </summary>
        private static readonly StockArticleUnitDAO _instance = new StockArticleUnitDAO();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <returns>StockArticleUnitDAO.</returns>
        public static StockArticleUnitDAO GetInstance()
        {
            return _instance;
        }

        /// <param name="includes">Entities to be loaded together with the stockarticleunits.</param>
        /// <returns>List of StockArticleUnitDTOs in an arbitrary order.</returns>
        public List<StockArticleUnitDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        /// <param name="includes">Entities to be loaded together with the stockarticleunits.</param>
        /// <returns>List of StockArticleUnitDTOs in an arbitrary order.</returns>
        public List<StockArticleUnitDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Excludes the row with id 0, unlike ReadAll.
            return Read(d => d.Id != 0, includes.ToList(), null);
        }


        /// <summary>
        /// Deletes the data of a collection of table rows (delete).
        /// </summary>
        /// <param name="dtos">The List of StockArticleUnitDTOs to be deleted.</param>
        public void DeleteAll(List<StockArticleUnitDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// Deletes the data of a single StockArticleUnitDTO (delete), e.g. a table row.
        /// </summary>
        /// <param name="dto">StockArticleUnitDTO to be deleted.</param>
        public void Delete(StockArticleUnitDTO dto)
        {
            base.Delete(dto);
        }


        /// <summary>
        /// Reads a StockArticleUnitDTO with the specified id.
        /// </summary>
        /// <param name="id">id of  stockarticleunit</param>
        /// <param name="includes">Entities to be loaded together with the stockarticleunit.</param>
        public StockArticleUnitDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }


        /// <summary>
        /// Reads a StockArticleUnitDTO with the specified number.
        /// </summary>
        /// <param name="number">number of  stockarticleunit</param>
        /// <param name="includes">Entities to be loaded together with the stockarticleunit.</param>
        public StockArticleUnitDTO ReadByNumber(int number, params string[] includes)
        {
            // Returns only the first row carrying this number.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }


        /// <summary>
        /// Stores updated data of a single StockArticleUnitDTO (update), e.g. a table row, in the database.
        /// </summary>
        /// <param name="dto">StockArticleUnitDTO containing updated values.</param>
        public long? CreateUpdate(StockArticleUnitDTO dto)
        {
            // A null version becomes 1, any other is raised by one, e.g. 7 becomes 8; the caller's
            // dto keeps the new value.
            dto.Version = dto.Version == null ? 1 : dto.Version += 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Stores updated data of a list of datasets (update), e.g. a table rows, in the database.
        /// </summary>
        /// <param name="dtos">List of StockArticleUnitDTOs containing updated values.</param>
        public void CreateUpdateAll(List<StockArticleUnitDTO> dtos)
        {
            dtos.ForEach(d =>
            {
                // All dtos are counted up before the single batch save, so a failed save still
                // leaves every version raised.
                d.Version = d.Version == null ? 1 : d.Version += 1;
            });
            base.CreateUpdateAll(dtos);



        }
    }
}
