/*
 * Records an Occurrence time against a Timerule and an organization. Occurrence is a non-nullable
 * DateTime, so an unset instance holds DateTime.MinValue.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Nextjob
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int TimeruleId { get; set; }
        public DateTime Occurrence { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Timerule Timerule { get; set; }
    }
}
