/*
 * Finds, for one course compilation line, the courses whose included articles have not all been
 * chosen yet. For each course it compares Included times the line's count with the units of
 * sub-lines booked against that course's entries.
 */
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using obvidor.jsonmodels;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.Booking
{
    public class CourseRequirementArticleHandler
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private static readonly CourseRequirementArticleHandler _instance = new CourseRequirementArticleHandler();

        private CourseRequirementArticleHandler()
        {
        }

        public static CourseRequirementArticleHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Courses of a course compilation whose articles the guest may still claim (Acquire "Y",
        /// fewer sub-lines booked than Included per menu); null when nothing is left to claim.
        /// </summary>
        public List<CourseDefinitionDTO> GetArticles4Acquire(ITableDataRef tdref)
        {
            List<CourseDefinitionDTO> open = new List<CourseDefinitionDTO>();
            // Reads every course definition with its entries on each call and filters in memory.
            foreach (CourseDefinitionDTO course in CourseDefinitionDAO.GetInstance().ReadAll("Coursedefinitionentries"))
            {
                if (course.SalesarticleId != tdref._mainTableData.ArticleId || !"Y".Equals(course.Acquire) || !"Y".Equals(course.IsActive))
                {
                    continue;
                }
                List<int> entryIds = course.Coursedefinitionentrys.Select(e => e.Id).ToList();
                // Sub-lines without a course entry id are not counted.
                long booked = tdref._refTableData.Where(td => td.CoursedefentryId.HasValue && entryIds.Contains(td.CoursedefentryId.Value)).Sum(td => td.Count ?? 0);
                // For example, Included 2 and a head Count of 3 allow 6; with 4 units booked the
                // course is still open. A null Included or Count counts as 0, so such a course
                // never qualifies.
                if (booked < (course.Included ?? 0) * (tdref._mainTableData.Count ?? 0))
                {
                    open.Add(course);
                }
            }
            return open.Count == 0 ? null : open;
        }
    }
}
