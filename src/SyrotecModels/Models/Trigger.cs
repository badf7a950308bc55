/*
 * Holds a trigger's type and time as strings rather than as an enum or DateTime, and gathers the
 * Timerule rows that use it in a collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Trigger
    {
        public Trigger()
        {
            Timerules = new HashSet<Timerule>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string TriggerType { get; set; }
        public string TriggerTime { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Timerule> Timerules { get; set; }
    }
}
