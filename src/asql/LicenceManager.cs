/*
 * Shared instance that reports the licence status; getLicenceStatus always gives CONFIRMED, and
 * the enum lists states from NOTSET (0) to REJECTED (4).
 */
namespace quaridex.asql
{
    public sealed class LicenceManager
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly LicenceManager _instance = new LicenceManager();

        private LicenceManager() { }

        public static LicenceManager GetInstance()
        {
            return _instance;
        }

        public LicenceStatus getLicenceStatus()
        {
            return LicenceStatus.CONFIRMED;
        }

        public enum LicenceStatus
        {
            NOTSET = 0,
            CONFIRMED = 1,
            WATCHLISTED = 2,
            UNTRUSTED = 3,
            REJECTED = 4
        }
    }
}
