/*
 * A named rule that ties a Macro, a Recurrence and a Trigger together by id, with optional
 * Selector, Number, Parameter and Value text. Its related Nextjob and Timeruleaction rows are held
 * in two collections, both started as empty HashSets by the constructor.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Timerule
    {
        public Timerule()
        {
            Nextjobs = new HashSet<Nextjob>();
            Timeruleactions = new HashSet<Timeruleaction>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// MacroId, RecurrenceId and TriggerId are non-nullable ints, so a rule always holds a
        /// value for each, 0 if never assigned.
        /// </summary>
        public int MacroId { get; set; }
        public int RecurrenceId { get; set; }
        public int TriggerId { get; set; }
        public string Selector { get; set; }
        public int? Number { get; set; }
        public string Parameter { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }

        public virtual Macro Macro { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Recurrence Recurrence { get; set; }
        public virtual Trigger Trigger { get; set; }
        public virtual ICollection<Nextjob> Nextjobs { get; set; }
        public virtual ICollection<Timeruleaction> Timeruleactions { get; set; }
    }
}
