/*
 * Turns a time-reporting entry, live or archived, into JSON whose times are whole Unix seconds.
 * Both constructors run the same steps on their input. zcount is copied unchanged. Bookdate, Start
 * and, if present, Stop are converted to UTC before the conversion. personnumber, brutto and netto
 * are not set by either constructor.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System;

namespace quaridex.json_models.stammdaten
{
    public class timetracker_json 
    {

        public int? businessdate { get; set; }
        public int? zcount { get; set; }
        public int? personnumber { get; set; }
        public int? start { get; set; }
        public int? stop { get; set; }
        public double? brutto { get; set; }
        public double? netto { get; set; }

        public timetracker_json()
        {
        }

        public timetracker_json(TimeReportingEntryDTO tt)
        {

            this.zcount = tt.Zcount;

            DateTime dt = tt.Bookdate;
            dt = dt.ToUniversalTime();
            // ToUniversalTime treats a Local or Unspecified value as local time. The seconds since
            // the epoch are cast to int, which drops any fraction, e.g. 2.5 seconds becomes 2.
            this.businessdate = (int)(dt.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

            dt = tt.Start;
            dt = dt.ToUniversalTime();
            this.start = (int)(dt.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

            // When the entry has no Stop value, stop stays null in the JSON.
            if (tt.Stop != null)
            {
                dt = (DateTime)tt.Stop;
                dt = dt.ToUniversalTime();
                this.stop = (int)(dt.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
            }
       }
        /// <summary>
        /// Same conversion as the live-entry constructor, applied to the archive DTO.
        /// </summary>
        public timetracker_json(TimeReportingEntriesArchiveDTO tt)
        {

            this.zcount = tt.Zcount;

            DateTime dt = tt.Bookdate;
            dt = dt.ToUniversalTime();
            this.businessdate = (int)(dt.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

            dt = tt.Start;
            dt = dt.ToUniversalTime();
            this.start = (int)(dt.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

            if (tt.Stop != null)
            {
                dt = (DateTime)tt.Stop;
                dt = dt.ToUniversalTime();
                this.stop = (int)(dt.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
            }
        }
    }

}
