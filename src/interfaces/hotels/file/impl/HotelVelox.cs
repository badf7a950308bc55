/*
 * Writes booking and payment records as pipe-separated text lines and parses pipe-separated
 * reservation lines into GuestDTO objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using quaridex.interfaces.hotels.impl;

namespace quaridex.interfaces.hotels.file.impl
{
    internal class HotelVelox : AbstractHotelWithFile
    {
        /// <summary>
        /// One line per posting in the in-house file's layout: B|reservation|room|guest|table.
        /// </summary>
        protected override List<string> CreateBookingLine(GuestDTO guest, TableHeaderDTO table)
        {
            if (guest == null)
                return new List<string>();
            // A null table leaves the last field empty, since string.Join writes null as an empty
            // string.
            return new List<string> { string.Join("|", "B", guest.Reservationnumber, guest.Room, guest.Guestname, table?.TableNumber) };
        }

        /// <summary>
        /// One line per payment: P|reservation|yyyyMMddHHmm|amount (two decimals).
        /// </summary>
        protected override List<string> CreatePaymentLine(List<TableDataDTO> payments)
        {
            if (payments == null)
                return new List<string>();
            // Each payment gives one line; a converted balance of 12.5 prints as 12.50 with a dot
            // in every culture.
            return payments.Select(p => string.Join("|", "P", p.Addinfo, p.Bookdatetime.ToString("yyyyMMddHHmm"),
                MathImpl.Convert(p.Balance).ToString("0.00", CultureInfo.InvariantCulture))).ToList();
        }

        protected override GuestDTO CreateGuestFromFile(string reservationLine)
        {
            // Field 0 is the record type and is not read; a line with fewer than six fields throws
            // IndexOutOfRangeException.
            string[] arrLine = reservationLine.Split('|');
            var reservationnumber = arrLine[1];
            var room = arrLine[2];
            var guestname = arrLine[3];
            // Dates must be exactly eight digits, year then month then day; anything else makes
            // ParseExact throw FormatException.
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
