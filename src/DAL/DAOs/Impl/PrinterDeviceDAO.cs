/*
 * Gives the program one shared data-access object for Printerdevice rows, handled as
 * PrinterDeviceDTO values through the generic base class. Reads pass a predicate and the include
 * names, turned from params into a list, to the base. CreateUpdate and CreateUpdateAll advance
 * each DTO's Version first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using NLog;

namespace quaridex.DAL.daos.impl
{
    public class PrinterDeviceDAO : BaseDao<PrinterDeviceDTO, Printerdevice, PrinterDeviceMapper, syrotec_xxx_context>, IDao<PrinterDeviceDTO>
    {
        public static PrinterDeviceDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The single shared instance, built eagerly when the type is initialised and returned by
        /// GetInstance.
        /// </summary>
        private static readonly PrinterDeviceDAO _instance = new PrinterDeviceDAO();

        public List<PrinterDeviceDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PrinterDeviceDTO> ReadAllWithoutZero(params string[] includes)
        {
            // The predicate drops only the row with Id 0 and keeps every other row.
            return base.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PrinterDeviceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PrinterDeviceDTO dto)
        {
            base.Delete(dto);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public PrinterDeviceDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }


        /*
         * This method can not be optimized with lazy loading.
         */
        public PrinterDeviceDTO ReadByNumber(int number, params string[] includes)
        {
            // Filters on Number, not Id, and returns the first matching row from the base.
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(PrinterDeviceDTO dto)
        {
            // A null Version becomes 1 and any other value goes up by one, so 4 becomes 5, on the
            // caller's DTO before the save.
            dto.Version = dto.Version != null ? ++dto.Version : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PrinterDeviceDTO> dtos)
        {
            // Each DTO's Version is stepped in place before the one batch call: null becomes 1 and
            // 9 becomes 10.
            dtos.ForEach(d => { d.Version = d.Version != null ? ++d.Version : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
