/*
 * Entity for one course definition attached to a sales article. It sets a name, an order and count
 * limits, and owns the entry rows that list the choices in the course.
 */
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Coursedefinition
    {
        public Coursedefinition()
        {
            Coursedefinitionentries = new HashSet<Coursedefinitionentry>();
        }

        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int SalesarticleId { get; set; }
        public string CourseName { get; set; }
        public int? CourseNumber { get; set; }
        public int? SortNumber { get; set; }
        public int? Included { get; set; }
        /// <summary>
        /// Mincount, Maxcount and Included are all nullable and unchecked here, so nothing in this
        /// class enforces that Mincount is at most Maxcount.
        /// </summary>
        public int? Mincount { get; set; }
        public int? Maxcount { get; set; }
        public string IsActive { get; set; }
        /// <summary>
        /// SortorderId is required but has no navigation property, so it is kept only as a raw id.
        /// </summary>
        public int SortorderId { get; set; }
        public string Acquire { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual ICollection<Coursedefinitionentry> Coursedefinitionentries { get; set; }
    }
}
