using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.daos.impl
{
    /// <summary> 
    /// Class  to manage Stockordertransaction "database transactions" 
    /// </summary>
    public class StockOrderTransActionDAO : BaseDao<StockOrderTransActionDTO, Stockordertransaction, StockOrderTransActionMapper, syrotec_xxx_context>, IDao<StockOrderTransActionDTO>
    {
        /// <summary>
        /// The instance
        /// </summary>
        private static readonly StockOrderTransActionDAO _instance = new StockOrderTransActionDAO();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <returns>StockOrderTransActionDAO.</returns>
        public static StockOrderTransActionDAO GetInstance()
        {
            return _instance;
        }

        /// <param name="includes">Entities to be loaded together with the stockordertransactions.</param>
        /// <returns>List of StockOrderTransActionDTOs in an arbitrary order.</returns>
        public List<StockOrderTransActionDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        /// <param name="includes">Entities to be loaded together with the stockordertransactions.</param>
        /// <returns>List of StockOrderTransActionDTOs in an arbitrary order.</returns>
        public List<StockOrderTransActionDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Skips the row whose id is 0.
            return Read(d => d.Id != 0, includes.ToList(), null);
        }


        /// <summary>
        /// Deletes the data of a collection of table rows (delete).
        /// </summary>
        /// <param name="dtos">The List of StockOrderTransActionDTOs to be deleted.</param>
        public void DeleteAll(List<StockOrderTransActionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// Deletes the data of a single StockOrderTransActionDTO (delete), e.g. a table row.
        /// </summary>
        /// <param name="dto">StockOrderTransActionDTO to be deleted.</param>
        public void Delete(StockOrderTransActionDTO dto)
        {
            base.Delete(dto);
        }


        /// <summary>
        /// Reads a StockOrderTransActionDTO with the specified id.
        /// </summary>
        /// <param name="id">id of  stockordertransaction</param>
        /// <param name="includes">Entities to be loaded together with the stockordertransaction.</param>
        public StockOrderTransActionDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }


        /// <summary>
        /// Stores updated data of a single StockOrderTransActionDTO (update), e.g. a table row, in the database.
        /// </summary>
        /// <param name="dto">StockOrderTransActionDTO containing updated values.</param>
        public long? CreateUpdate(StockOrderTransActionDTO dto)
        {
            // Version starts at 1 when null and otherwise goes up by one, e.g. 2 to 3, changing
            // the caller's dto before the save runs.
            dto.Version = dto.Version == null ? 1 : dto.Version += 1;
            return base.CreateUpdate(dto);
        }

        /// <summary>
        /// Stores updated data of a list of datasets (update), e.g. a table rows, in the database.
        /// </summary>
        /// <param name="dtos">List of StockOrderTransActionDTOs containing updated values.</param>
        public void CreateUpdateAll(List<StockOrderTransActionDTO> dtos)
        {
            dtos.ForEach(d =>
            {
                // Versions are raised for the whole list first, then the list is saved in one base
                // call.
                d.Version = d.Version == null ? 1 : d.Version += 1;
            });
            base.CreateUpdateAll(dtos);



        }
    }
}
