using System;
using System.Collections.Generic;
using quaridex.DAL.dtos.impl;
using quaridex.interfaces.hotels.impl;

namespace quaridex.interfaces.hotels.file.impl
{
    internal class HotelVelox : AbstractHotelWithFile
    {
        /// <summary>
        /// Writes no booking lines for this hotel type.
        /// </summary>
        protected override List<string> CreateBookingLine(GuestDTO guest, TableHeaderDTO table)
        {
            return new List<string>();
        }

        /// <summary>
        /// Writes no payment lines for this hotel type.
        /// </summary>
        protected override List<string> CreatePaymentLine(List<TableDataDTO> payments)
        {
            return new List<string>();
        }

        /// <summary>
        /// Fields are split on '|'; index 0 is skipped and at least six fields are needed,
        /// otherwise indexing throws.
        /// </summary>
        protected override GuestDTO CreateGuestFromFile(string reservationLine)
        {
            string[] arrLine = reservationLine.Split('|');
            var reservationnumber = arrLine[1];
            var room = arrLine[2];
            var guestname = arrLine[3];
            // Dates must be exactly eight digits as yyyyMMdd, e.g. 20240131, or ParseExact throws.
            var reservationfrom = DateTime.ParseExact(arrLine[4], "yyyyMMdd", null);
            var reservationuntil = DateTime.ParseExact(arrLine[5], "yyyyMMdd", null);

            return new GuestDTO
            {
                Reservationnumber = reservationnumber,
                Room = room,
                Guestname = guestname,
                Reservationfrom = reservationfrom,
                Reservationuntil = reservationuntil
            };
        }
    }
}
