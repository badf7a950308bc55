/*
 * Turns one close-business log entry from CloseBusinesslogDTO into JSON and back. The three dates
 * are stored as whole Unix seconds in UTC and become local DateTime values again on import.
 */
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.json_models.stammdaten
{
    /// <summary>
    /// Unlike the price, category and association types above, this one does not implement
    /// ICompareDTO, and its import method is named GetDTOFromJSON.
    /// </summary>
    public class closeBusinesslog
    {
        public int id { get; set; }
        public int waiter_id { get; set; }
        public int waiterperson_id { get; set; }
        public Nullable<int> masterwaiter_id { get; set; }
        public Nullable<int> masterwaiterperson_id { get; set; }
        /// <summary>
        /// Seconds since the Unix epoch in UTC, held in an int; original_date and new_date use the
        /// same encoding.
        /// </summary>
        public int executiondate { get; set; }
        public int original_date { get; set; }
        public int new_date { get; set; }
        public int new_zcount { get; set; }
        public String closetables { get; set; }
        public String signature { get; set; }
        public String insikadata { get; set; }

        public closeBusinesslog()
        {

        }

        /// <summary>
        /// item must not be null; the ids, counter and strings are copied unchanged.
        /// </summary>
        public closeBusinesslog(CloseBusinesslogDTO item)
        {
            id = item.Id;
            waiter_id = item.WaiterId;
            waiterperson_id = item.WaiterpersonId;
            masterwaiter_id = item.MasterwaiterId;
            // ToUniversalTime treats a Local or Unspecified DateTime as local time and leaves a
            // Utc one as it is, so every date is measured against the epoch in UTC.
            DateTime dt_time;
            dt_time = item.Executiondate;
            dt_time = dt_time.ToUniversalTime();
            // The cast to int cuts off the fraction: an instant 100.9 seconds after the epoch is
            // stored as 100, so sub-second precision is lost on export.
            executiondate = (int)(dt_time.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            dt_time = item.OriginalDate;
            dt_time = dt_time.ToUniversalTime();
            original_date = (int)(dt_time.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            dt_time = item.NewDate;
            dt_time = dt_time.ToUniversalTime();
            new_date = (int)(dt_time.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            new_zcount = item.NewZcount;
            closetables = item.Closetables;
            signature = item.Signature;
            insikadata = item.Insikadata;
        }

        /// <summary>
        /// DateTimeOffset.FromUnixTimeSeconds reads each value as UTC, and LocalDateTime turns it
        /// into the machine's local time, so export followed by import gives back the original
        /// local time, truncated to whole seconds. The id comes from the JSON and the organization
        /// from orga.GetOrgNumberNegative().
        /// </summary>
        public CloseBusinesslogDTO GetDTOFromJSON()
        {
            return new CloseBusinesslogDTO
            {
                Id = this.id,
                OrganizationId = orga.GetOrgNumberNegative(),
                WaiterId = this.waiter_id,
                WaiterpersonId = this.waiterperson_id,
                MasterwaiterId = this.masterwaiter_id,
                Executiondate = DateTimeOffset.FromUnixTimeSeconds(this.executiondate).LocalDateTime,
                OriginalDate = DateTimeOffset.FromUnixTimeSeconds(this.original_date).LocalDateTime,
                NewDate = DateTimeOffset.FromUnixTimeSeconds(this.new_date).LocalDateTime,
                NewZcount = this.new_zcount,
                Closetables = this.closetables,
                Signature = this.signature,
                Insikadata = this.insikadata
            };
        }
    }
}
