/*
 * Peripheral equipment devices in syrotec_xxx_context are handled by delegating to BaseDao with
 * PeripheralEquipmentDeviceMapper. Lookups go by id or by Number, and both save paths raise the
 * Version field before writing. Unlike the master-model DAOs, no transaction scope is opened here.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class PeripheralEquipmentDeviceDAO : BaseDao<PeripheralEquipmentDeviceDTO, Peripheralequipmentdevice, PeripheralEquipmentDeviceMapper, syrotec_xxx_context>, IDao<PeripheralEquipmentDeviceDTO>
    {
        /// <summary>
        /// Made by the static initializer and shared by every caller of GetInstance.
        /// </summary>
        private static readonly PeripheralEquipmentDeviceDAO _instance = new PeripheralEquipmentDeviceDAO();
        public static PeripheralEquipmentDeviceDAO GetInstance()
        {
            return _instance;
        }

        public List<PeripheralEquipmentDeviceDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        /// <summary>
        /// Only id 0 is left out, so negative ids remain in the result.
        /// </summary>
        public List<PeripheralEquipmentDeviceDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PeripheralEquipmentDeviceDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PeripheralEquipmentDeviceDTO dto)
        {
            base.Delete(dto);
        }

        public PeripheralEquipmentDeviceDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public PeripheralEquipmentDeviceDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        /// <summary>
        /// A null Version is saved as 1 and any other value as that value plus one, so 7 becomes 8.
        /// Because this method hides the base one, calls made through a BaseDao-typed reference
        /// skip the step.
        /// </summary>
        public new long? CreateUpdate(PeripheralEquipmentDeviceDTO dto)
        {
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;

            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PeripheralEquipmentDeviceDTO> dtos)
        {
            dtos.ForEach(delegate (PeripheralEquipmentDeviceDTO d){
                // Each DTO in the list is raised in the same way before the single batch call to
                // the base.
                d.Version = d.Version == null ? 1 : d.Version + 1;
            });

            base.CreateUpdateAll(dtos);
        }

    }
}
