/*
 * Data access for Guest rows of syrotec_xxx_context on top of BaseDao. Besides lookup by Id, it
 * filters guests by PeripheralequipmentdeviceId, optionally with Room or Reservationnumber, and
 * deletes all guests of one such id at once. Saves raise Version first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class GuestDAO : BaseDao<GuestDTO, Guest, GuestMapper, syrotec_xxx_context>, IDao<GuestDTO>
    {
        private static readonly GuestDAO _instance = new GuestDAO();

        public static GuestDAO GetInstance()
        {
            return _instance;
        }

        public List<GuestDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<GuestDTO> ReadAllWithoutZero(params string[] includes)
        {
            return this.Read(x => x.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<GuestDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(GuestDTO dto)
        {
            base.Delete(dto);
        }

        public GuestDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst(x => x.Id == id, includes.ToList());
        }

        public new long? CreateUpdate(GuestDTO dto)
        {
            // Version goes from null to 1 or up by one, e.g. 2 to 3, before base.CreateUpdate
            // writes the row.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<GuestDTO> dtos)
        {
            // All DTOs are stamped before any is saved, so a failing save leaves every object in
            // the list already incremented.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public List<GuestDTO> ReadByPeriRoom(long id, string room,  params string[] includes)
        {
            // Both conditions must hold; a list comes back, since several guests can match one
            // room and id.
            return base.Read(x => x.Room == room && x.PeripheralequipmentdeviceId == id, includes.ToList());
        }
        public List<GuestDTO> ReadByPeri(long id, params string[] includes)
        {
            return base.Read(x => x.PeripheralequipmentdeviceId == id, includes.ToList());

        }
        public GuestDTO ReadByReservationPeri(string number, long id, params string[] includes)
        {
            return base.ReadFirst(x => x.Reservationnumber == number && x.PeripheralequipmentdeviceId == id, includes.ToList());
        }
        public void DeleteByPeri(long id)
        {
            // Passes a predicate to DeleteExpression rather than DTOs, so the caller does not have
            // to read the guests first.
            DeleteExpression(x => x.PeripheralequipmentdeviceId == id);
        }
    }
}
