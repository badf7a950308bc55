/*
 * Finds hotel interface devices and their finance types by reading the number after "fintype=" in
 * a device's parameter string, and reads and stores guest records per device. GetFinNumber is the
 * shared step: it accepts only devices whose type's Swtype is HOTEL and yields null for anything
 * else or for an unparsable number. GetFinanceType and GetAllHotelInterfaces both treat that null
 * as "no finance type". Guest lookups and inserts go through the guest DAO, keyed by device id,
 * room and reservation number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.interfaces;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.DAL.daos.impl;
using quaridex.DAL.manager;

namespace quaridex.asql
{
    sealed class GuestManager
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps GetInstance as the only access
        /// path.
        /// </summary>
        private static readonly GuestManager _instance = new GuestManager();

        private GuestManager()
        {

        }
        public static GuestManager GetInstance()
        {
            return _instance;
        }

        public FinanceTypeDTO GetFinanceType(PeripheralEquipmentDeviceDTO dev)
        {
            // A device that is not a hotel interface, or has no numeric fintype, gets null here
            // before any finance type lookup.
            int? financeTypeNumber = GetFinNumber(dev);
            if (!financeTypeNumber.HasValue)
            {
                return null;
            }
            // The finance type is found by its number, not by its primary key.
            return FinanceTypeDAO.GetInstance().ReadByNumber(financeTypeNumber.Value);
        }

        public List<PeripheralEquipmentDeviceDTO> GetAllHotelInterfaces()
        {
            List<PeripheralEquipmentDeviceDTO> retVal = new List<PeripheralEquipmentDeviceDTO>();

            List<PeripheralEquipmentDeviceDTO> devs = PeripheralEquipmentDeviceDAO.GetInstance().ReadAllWithoutZero();
            // A device is returned only when it has a parsable fintype, an existing finance type
            // and at least one active provider; any device failing one of these is skipped.
            foreach (PeripheralEquipmentDeviceDTO current in devs)
            {
                int? financeTypeNumber = this.GetFinNumber(current);
                if (financeTypeNumber.HasValue)
                {
                    FinanceTypeDTO ft = FinanceTypeDAO.GetInstance().ReadByNumber(financeTypeNumber.Value);
                    if (ft != null)
                    {
                        foreach (FinancialServiceProviderDTO fsp in FinanceTypeManager.GetInstance().GetAllFinancialProviderByID(ft.Id))
                        {
                            // Only "Y" counts as active; the break adds the device once even when
                            // several providers are active.
                            if (fsp.IsActive.Equals("Y"))
                            {
                                retVal.Add(current);
                                break;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        private int? GetFinNumber(PeripheralEquipmentDeviceDTO dev)
        {
            int? retVal;

            // The device type's software interface type decides whether the device is a hotel
            // interface at all.
            string ptype = PeripheralEquipmentTypeDAO.GetInstance().ReadById(dev.PeripheralequipmentdevicetypeId).Swtype;
            if (ptype.Equals(SoftwareInterfaceType.HOTEL.ToString()))
            {
                string parameters = dev.Parameters;

                if (parameters == null || !parameters.Contains("fintype"))
                {
                    return null;
                }

                // Takes the text after the first "fintype=" up to the next comma:
                // "file=x.ini,fintype=12,inhouse=g.txt" gives "12".
                string numberPart = parameters.Substring(parameters.IndexOf("fintype=") + "fintype=".Length);
                if (numberPart.Contains(","))
                {
                    numberPart = numberPart.Substring(0, numberPart.IndexOf(","));
                }

                if (numberPart.Contains("Anzahl") || numberPart.Contains("optimaFias"))
                {
                    // Here the text is taken from after "fintype=" up to the next comma after it,
                    // or to the end of the string when no such comma exists.
                    int start = parameters.IndexOf("fintype=") + "fintype=".Length;
                    int end = parameters.IndexOf(",", start);
                    numberPart = end < 0 ? parameters.Substring(start) : parameters.Substring(start, end - start);
                }
                try
                {
                    // Any text int.Parse rejects, such as "abc", an empty value or a number too
                    // large for int, turns into a null result.
                    retVal = int.Parse(numberPart);
                }
                catch 
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

            return retVal;
        }

        public List<GuestDTO> GetAllGuestInRooms(string room, long periId)
        {
            List<GuestDTO> guests = new List<GuestDTO>();

            // A null room lists all guests of the device; otherwise only the guests in that room
            // are read.
            if (room == null)
            {
                guests = GuestDAO.GetInstance().ReadByPeri(periId);
            }
            else
            {
                guests = GuestDAO.GetInstance().ReadByPeriRoom(periId, room);
            }

            if (guests == null)
            {
                return null;
            }

            return guests;
        }

        public void InsertAll(long devId, List<GuestDTO> guests)
        {            
            // A guest is written only when no record with its reservation number and device id
            // exists, so existing records are left unchanged rather than updated.
            foreach (GuestDTO current in guests)
            {
                if (GuestDAO.GetInstance().ReadByReservationPeri(current.Reservationnumber, current.PeripheralequipmentdeviceId) == null)
                {
                    GuestDAO.GetInstance().CreateUpdate(current);
                }

            }
        }
    }
}
