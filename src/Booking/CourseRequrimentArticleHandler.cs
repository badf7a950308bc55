using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using obvidor.api;
using obvidor.jsonmodels;

namespace quaridex.Booking
{
    /// <summary>
    /// Singleton with no members in this part of the class.
    /// </summary>
    public class CourseRequrimentArticleHandler
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private static readonly CourseRequrimentArticleHandler _instance = new CourseRequrimentArticleHandler();

        private CourseRequrimentArticleHandler()
        {
        }

        /// <summary>
        /// Returns the single shared instance; no other instance can be created.
        /// </summary>
        public static CourseRequrimentArticleHandler GetInstance()
        {
            return _instance;
        }
    }
}
