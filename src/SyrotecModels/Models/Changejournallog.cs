/*
 * Entity for one journal entry recording a change made under an organization on a given business
 * date and Zcount. Because there is a single Field column, changing several fields takes several
 * rows.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Changejournallog
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public DateTime Timestamp { get; set; }
        public string User { get; set; }
        public string Action { get; set; }
        public string Tablename { get; set; }
        public string Name { get; set; }
        public int Number { get; set; }
        public string Field { get; set; }
        /// <summary>
        /// Old and new values are kept as text whatever the type of the changed column, so readers
        /// must convert them back themselves.
        /// </summary>
        public string Oldvalue { get; set; }
        public string Newvalue { get; set; }
        public string Sitename { get; set; }
        public string Menucardname { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
