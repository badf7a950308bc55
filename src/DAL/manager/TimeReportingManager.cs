/*
 * Ends a person's time-reporting entry and tells whether a person has one; both methods work on
 * the entry read by person id.
 */
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System;

namespace quaridex.DAL.manager
{
    public class TimeReportingManager
    {
        private static readonly TimeReportingManager _instance = new TimeReportingManager();

        private TimeReportingManager()
        {
        }

        public static TimeReportingManager GetInstance()
        {
            return _instance;
        }

        public bool StopRecording(int personId, bool isServiceEnd)
        {
            TimeReportingEntryDTO entry = TimeReportingEntryDAO.GetInstance().ReadByPerson(personId);
            // The stop time is now, ServiceEnd stores Y or N, and the method returns true once the
            // update call returns.
            entry.Stop = new DateTime?(DateTime.Now);
            entry.ServiceEnd = (isServiceEnd ? "Y" : "N");
            TimeReportingEntryDAO.GetInstance().CreateUpdate(entry);
            return true;
        }

        public bool IsLoggedIn(int personId)
        {
            // A person counts as logged in whenever an entry exists for them.
            return TimeReportingEntryDAO.GetInstance().ReadByPerson(personId) != null;
        }
    }
}
