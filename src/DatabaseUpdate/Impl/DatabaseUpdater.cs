/*
 * Brings the database schema up to date by running versioned update routines in ascending order
 * and then recording the newest version applied. UpdateDatabase reads the stored version from the
 * DATABASE_VERSION row of Serversettings. It picks each routine whose version string sorts
 * ordinally after that value and runs them one by one. The first routine that reports failure ends
 * the run, and the stored version is then left unchanged. Only when every selected routine
 * succeeds is the row overwritten with the highest version that ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecMasterModels.Models;
using NLog;
using Master = quaridex.SyrotecMasterModels.Models;
using quaridex.DatabaseUpdate.Routines;
using System.Data.Common;
using System.Data;


namespace quaridex.DatabaseUpdate.Impl
{
    public class DatabaseUpdater : IDatabaseUpdater
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The constructor is private, so this instance is the only updater, and routines can be
        /// registered only in that constructor.
        /// </summary>
        public static readonly IDatabaseUpdater Instance = new DatabaseUpdater();

        private readonly List<IDatabaseUpdateRoutine> _databaseUpdateRoutines;

        private DatabaseUpdater()
        {
            // Registration order doesn't matter because UpdateDatabase sorts by Version. New
            // routines need zero-padded versions like these so that ordinal order matches numeric
            // order; for example, "01.04.10" sorts after "01.04.08".
            _databaseUpdateRoutines = new List<IDatabaseUpdateRoutine>
            {
                new DatabaseUpdateRoutine010407(),
                new DatabaseUpdateRoutine010408()
            };
        }

        /// <summary>
        /// Updates Database Version
        /// </summary>
        public void UpdateDatabase()
        {
            Logger.Info("Beginne Datenbank-Update!");
            string databaseVersion = GetDatabaseVersion();

            // This starts below any real version, so if no routine runs, the final comparison
            // fails and nothing is written.
            string dbVersionLatest = "00.00.00";

            // With a stored version of "01.04.07", only "01.04.08" compares greater, so only
            // routine 010408 runs; a stored "01.04.08" selects none.
            foreach (var databaseUpdateRoutine in _databaseUpdateRoutines
                .OrderBy(x => x.Version)
                .Where(x => string.Compare(x.Version.ToLowerInvariant(), databaseVersion.ToLowerInvariant(), StringComparison.Ordinal) > 0))
            {
                Logger.Info("Starte Update " + databaseUpdateRoutine.Version);
                if (databaseUpdateRoutine.ExecuteUpdate() == false)
                {
                    Logger.Warn("Database update failed!");
                    return;
                }
                if (string.Compare(databaseUpdateRoutine.Version, dbVersionLatest, StringComparison.Ordinal) > 0)
                {
                    dbVersionLatest = databaseUpdateRoutine.Version;
                }
                Logger.Info("Fertig mit Update " + databaseUpdateRoutine.Version);
            }

            if (string.Compare(dbVersionLatest, databaseVersion, StringComparison.Ordinal) > 0)
            {
                UpdateDatabaseVersion(dbVersionLatest);
            }

            Logger.Info("Database update completed!");
        }

        private static string GetDatabaseVersion()
        {
            using (var context = new amadeusContext())
            {
                // First throws when the row is absent, so an update run cannot start without a
                // stored version.
                return context.Serversettings.First(x => x.Id.Equals("DATABASE_VERSION")).Value;
            }
        }

        private void UpdateDatabaseVersion(string newVersion)
        {
            using (var context = new amadeusContext())
            {
                var dbVersionSetting = new Serversetting
                {
                    Id = "DATABASE_VERSION",
                    Value = newVersion
                };

                context.Entry(dbVersionSetting);
                // Update marks the newly built, detached entity as Modified, so SaveChanges issues
                // an UPDATE of the existing row keyed by Id without loading it first.
                context.Update(dbVersionSetting);
                context.SaveChanges();
            }
        }
    }
}
