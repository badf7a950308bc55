/*
 * Peripheral equipment types in the master amadeusContext are read and saved through BaseDao with
 * PeripheralEquipmentTypeMapper, and every method runs inside a TransactionScope with Suppress.
 * This keeps each call out of any ambient transaction the caller holds, so deletes and saves made
 * here stay in place even if the caller's transaction rolls back. Saves also raise Version before
 * writing.
 */
using quaridex.SyrotecMasterModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace quaridex.DAL.daos.impl
{
    public class PeripheralEquipmentTypeDAO : BaseDao<PeripheralEquipmentTypeDTO, global::quaridex.SyrotecMasterModels.Models.Peripheralequipmenttype, PeripheralEquipmentTypeMapper, amadeusContext>, IDao<PeripheralEquipmentTypeDTO>
    {
        private static readonly PeripheralEquipmentTypeDAO _instance = new PeripheralEquipmentTypeDAO();
        public static PeripheralEquipmentTypeDAO GetInstance()
        {
            return _instance;
        }

        public List<PeripheralEquipmentTypeDTO> ReadAll(params string[] includes)
        {
            // Reads skip Complete because a suppressed scope holds no transaction, so disposing it
            // just restores the caller's ambient transaction.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return base.ReadAll(includes.ToList());
            }
        }

        public List<PeripheralEquipmentTypeDTO> ReadAllWithoutZero(params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return Read(d => d.Id != 0, includes.ToList());
            }
        }

        public void DeleteAll(List<PeripheralEquipmentTypeDTO> dtos)
        {
            // Complete is reached only when the base delete returns without throwing.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.DeleteAll(dtos);
                scope.Complete();
            }
        }

        public void Delete(PeripheralEquipmentTypeDTO dto)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                base.Delete(dto);
                scope.Complete();
            }
        }

        public PeripheralEquipmentTypeDTO ReadById(long id, params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return ReadFirst(d => d.Id == id, includes.ToList());
            }
        }

        /// <summary>
        /// Matches on Number rather than the primary key and gives the first row ReadFirst finds
        /// with that number.
        /// </summary>
        public PeripheralEquipmentTypeDTO ReadByNumber(int number, params string[] includes)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                return ReadFirst(d => d.Number == number, includes.ToList());
            }
        }

        public new long? CreateUpdate(PeripheralEquipmentTypeDTO dto)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // Changes the DTO that was passed in before the save: a null Version becomes 1 and
                // Version 5 becomes 6. The DTO keeps that value even if base.CreateUpdate then
                // throws.
                dto.Version = dto.Version == null ? 1 : dto.Version + 1;

                long? id = base.CreateUpdate(dto);
                scope.Complete();
                return id;
            }
        }

        public void CreateUpdateAll(List<PeripheralEquipmentTypeDTO> dtos)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // All DTOs are raised in one pass before the single base.CreateUpdateAll call.
                dtos.ForEach(delegate (PeripheralEquipmentTypeDTO d){
                    d.Version = d.Version == null ? 1 : d.Version + 1;
                });
                base.CreateUpdateAll(dtos);
                scope.Complete();
            }
        }

    }
}
