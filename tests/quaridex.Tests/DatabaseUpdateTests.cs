/*
 * Runs DatabaseUpdater.UpdateDatabase against the master database with a chosen stored
 * DATABASE_VERSION. It checks which update routines ran, read from their "Fertig mit Update
 * <version>" log lines caught by an NLog MemoryTarget, and which version is stored afterwards. The
 * original version and the logging configuration are restored in finally.
 */
using System.Linq;
using NLog;
using NLog.Config;
using NLog.Targets;
using quaridex.DatabaseUpdate.Impl;
using quaridex.SyrotecMasterModels.Models;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>DatabaseUpdater with the real routines on the databases prepared by db/setup.sh.</summary>
    public class DatabaseUpdateTests
    {
        // Returns the stored version; with `set`, stores that one instead.
        private static string StoredVersion(string set = null)
        {
            using (var master = new amadeusContext())
            {
                var setting = master.Serversettings.Single(s => s.Id == "DATABASE_VERSION");
                var stored = setting.Value;
                // Saves only when a new value is given. The old value is returned either way, so
                // the caller can put it back.
                if (set != null) { setting.Value = set; master.SaveChanges(); }
                return stored;
            }
        }

        [Theory]
        [InlineData("00.00.00", "01.04.07,01.04.08", "01.04.08")]
        [InlineData("01.04.07", "01.04.08", "01.04.08")]
        [InlineData("99.00.00", "", "99.00.00")]
        public void UpdateDatabaseRunsOnlyNewerRoutinesAndStoresTheNewestVersion(string stored, string run, string storedAfter)
        {
            using (var master = new amadeusContext())
                orga.organization_number = -master.Organizations.First(o => o.Id != -3008 && o.Id < 200).Id;
            var log = new MemoryTarget("dbupdate") { Layout = "${message}" };
            var config = LogManager.Configuration ?? new LoggingConfiguration();
            // The rule catches only DatabaseUpdater's own logger from Info upward, so other log
            // lines never reach the target.
            config.AddRule(LogLevel.Info, LogLevel.Fatal, log, typeof(DatabaseUpdater).FullName);
            LogManager.Configuration = config;
            var before = StoredVersion(stored);
            try
            {
                DatabaseUpdater.Instance.UpdateDatabase();

                // Substring(18) drops the 18-character prefix "Fertig mit Update ", leaving the
                // versions. From 01.04.07 only 01.04.08 runs; from 99.00.00 nothing runs, the
                // string is empty and the stored version is unchanged.
                Assert.Equal(run, string.Join(",", log.Logs.Where(l => l.StartsWith("Fertig mit Update ")).Select(l => l.Substring(18))));
                Assert.Equal(storedAfter, StoredVersion());
            }
            finally
            {
                StoredVersion(before);
                config.RemoveTarget(log.Name);
                LogManager.Configuration = config;
            }
        }
    }
}
