using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using System.Transactions;

namespace quaridex.DAL.daos.impl
{
    /// <summary> 
    /// Class  to manage Tabledata "database transactions" 
    /// </summary>
    public class TableDataDAO : BaseDao<TableDataDTO, Tabledata, TableDataMapper, syrotec_xxx_context>, IDao<TableDataDTO> 
    {
        /// <summary>
        /// The instance
        /// </summary>
        private static readonly TableDataDAO _instance = new TableDataDAO();
        
        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <returns>TableDataDAO.</returns>
        public static TableDataDAO GetInstance()
        {
            return _instance;
        }

        /// <param name="includes">Entities to be loaded together with the tabledatas.</param>
        /// <returns>List of TableDataDTOs in an arbitrary order.</returns>
        public List<TableDataDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        /// <param name="includes">Entities to be loaded together with the tabledatas.</param>
        /// <returns>List of TableDataDTOs in an arbitrary order.</returns>
        public List<TableDataDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList(), null);
        }


        /// <summary>
        /// Deletes the data of a collection of table rows (delete).
        /// </summary>
        /// <param name="dtos">The List of TableDataDTOs to be deleted.</param>
        public void DeleteAll(List<TableDataDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        /// <summary>
        /// Deletes the data of a single TableDataDTO (delete), e.g. a table row.
        /// </summary>
        /// <param name="dto">TableDataDTO to be deleted.</param>
        public void Delete(TableDataDTO dto)
        {
            base.Delete(dto);
        }


        /// <summary>
        /// Reads a TableDataDTO with the specified id.
        /// </summary>
        /// <param name="id">id of  tabledata</param>
        /// <param name="includes">Entities to be loaded together with the tabledata.</param>
        public TableDataDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }


        /// <summary>
        /// Stores updated data of a single TableDataDTO (update), e.g. a table row, in the database.
        /// </summary>
        /// <param name="dto">TableDataDTO containing updated values.</param>
        public long? CreateUpdate(TableDataDTO dto)
        {
            try
            {
                // Suppress runs the save outside any ambient transaction, so it is committed on
                // its own and an outer rollback does not undo it.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))                
                {
                    // The version is raised inside the suppressed scope; a null version becomes 1.
                    dto.Version = dto.Version == null ? 1 : dto.Version += 1;
                    var ret = base.CreateUpdate(dto);
                    // Complete is called only after the base save returned, so a throw skips it.
                    scope.Complete();
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // On any failure the status manager's table data id is reset before the exception
                // is rethrown.
                ServerProvider.SyrotecStatusManager.SetTableDataId();
                // Rethrowing the caught variable resets the stack trace to this line.
                throw ex;
            }
        }

        /// <summary>
        /// Stores updated data of a list of datasets (update), e.g. a table rows, in the database.
        /// </summary>
        /// <param name="dtos">List of TableDataDTOs containing updated values.</param>
        public void CreateUpdateAll(List<TableDataDTO> dtos)
        {
            foreach (TableDataDTO entry in dtos)
            {
                // Each row goes through CreateUpdate on its own, so each gets its own suppressed
                // scope and version bump; rows saved before a failing one stay saved.
                CreateUpdate(entry);
            }

        }

        public List<TableDataDTO> ReadAllFromTableHeader(long id, params string[] includes)
        {
            return Read(t => t.TableheaderId == id, includes.ToList(), null);
        }

        public List<TableDataDTO> ReadAllAfter(DateTime? date, params string[] includes)
        {
            if (date != null)
            {
                // Rows updated at or after the given moment are returned.
                return Read(t => t.LastUpdated >= date, includes.ToList(), null);
            }
            else
            {
                // Without a date every row is returned, including the one with id 0.
                return ReadAll(includes);
            }
        }

        public List<TableDataDTO> ReadAllFromTableHeaderWithEvent(long id, long eventnumber, int? waiterId, int? terminalId, params string[] includes)
        {
            // A null waiter or terminal id means that filter is not applied; header and event
            // number must always match.
            return Read(t => t.TableheaderId == id 
                        && (waiterId != null ? t.WaiterId == waiterId : true)
                        && (terminalId != null ? t.TerminalId == terminalId : true) 
                        && t.EventNumber == eventnumber,
            includes.ToList(), null);
        }

        public List<TableDataDTO> ReadAllEvent(long eventnumber, params string[] includes)
        {
            return Read(t => t.EventNumber == eventnumber,
            includes.ToList(), null);
        }

        public long? MaxID()
        {
            // Largest id over the whole TableData table.
            return GetMax(null, td => td.Id);
        }

        public long? MaxEventNumber(long tableHeaderId)
        {
            // Largest event number within a single table header; the result is nullable.
            return GetMax(td => td.TableheaderId == tableHeaderId, td => td.EventNumber);
        }

        public void SetAutoIncrementId(long number)
        {
            // The number is joined straight into the SQL text, and the next inserted row's id is
            // set from it.
            UseSQLStatement("ALTER TABLE TableData AUTO_INCREMENT =" + number);
        }
    }
}
