/*
 * One action row that belongs to a Timerule through the non-nullable TimeruleId, carrying a
 * Target, an optional Number, and Parameter and Value as plain text.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Timeruleaction
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int TimeruleId { get; set; }
        public string Target { get; set; }
        public int? Number { get; set; }
        public string Parameter { get; set; }
        public string Value { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Timerule Timerule { get; set; }
    }
}
