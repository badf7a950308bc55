using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;

namespace quaridex.Booking
{
    /// <summary>
    /// Internal contract covering the table lifecycle: open, prepare, store, finalize, close.
    /// </summary>
    interface IBookingManager
    {
        /// <summary>
        /// stores a booking to the table based on its id
        /// </summary>
        long? StoreBooking(TableDataDTO tableData);

        /// <summary>
        /// prepare a booking
        /// </summary>
        TableDataDTO PrepareBooking(TableHeaderDTO table, SyrotecSessionDTO amaSession);

        /// <summary>
        /// Sets a Bookings-DrawBackTableHeader
        /// </summary>
        /// <param name="table"> that should become the db </param>
        /// <param name="td"> that should already be saved </param>
        void StoreDrawBack(TableHeaderDTO table, TableDataDTO td);
        /// <summary>
        /// Prints all bookings made in a certain time-range
        /// </summary>
        /// <param name="deleteempty">if true, all TableHeaders will be deleted, not just tableheader.tableCreatedDateTime.Date &lt; DateTime.Now.Date, duplicate chits will not be killed. Just to not kill duplicate chits</param>
        /// <returns> FinalizeBookings successful </returns>
        bool FinalizeBookings(SyrotecSessionDTO amaSession, List<TableHeaderDTO> tables, bool synchron, bool deleteempty, bool? allWaiters = null);

        /// <summary>
        /// Same as FinalizeBooking, but will loop all  terminals and waiters with lastbooking!=503
        /// </summary>
        /// <param name="deleteempty">if true, all TableHeaders will be deleted, not just tableheader.tableCreatedDateTime.Date &lt; DateTime.Now.Date, duplicate chits will not be killed. Just to not kill duplicate chits</param>
        bool FinalizeBookingsAllTablesWaitersTerminals(SyrotecSessionDTO amaSession, bool synchron, bool deleteempty);

        /// <summary>
        ///  Books Captive Supplies for season 
        /// </summary>
        /// <param name="captivesupply">a finance
        /// should contain ref to Contact role Seasons</param>
        /// <param name="from"> Likely the Food </param>
        void BookCaptiveSupply(FinanceTypeDTO captivesupply, TableDataDTO from, long refid);
        /// <summary>
        /// loads or creates a table
        /// </summary>
        /// <param name="createifnotexist"> creates a new table </param>
        TableHeaderDTO OpenTable(string tablenumber, SyrotecSessionDTO amaSession, bool createifnotexist);

        /// <summary>
        /// Closes a specified table by deleting the table from the database
        /// </summary>
        /// <returns>true if succeesful</returns>
        bool CloseTable(TableHeaderDTO table);
    }
}
