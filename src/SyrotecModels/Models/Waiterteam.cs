/*
 * Describes a named waiter team and gathers the rows that point at it, from running numbers and
 * journals to table data, headers, waiters and team instances. The constructor gives all ten
 * collection properties an empty HashSet, so code can add to them at once. The public setters can
 * still replace one with null.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Waiterteam
    {
        public Waiterteam()
        {
            Documentrunningnumbers = new HashSet<Documentrunningnumber>();
            Documentrunningnumbersarchives = new HashSet<Documentrunningnumbersarchive>();
            Splitjournals = new HashSet<Splitjournal>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
            Tableheaderarchives = new HashSet<Tableheaderarchive>();
            Tableheaders = new HashSet<Tableheader>();
            Vatchangejournals = new HashSet<Vatchangejournal>();
            // Waiters here and Waiter.Waiterteam are separate properties: adding a Waiter to this
            // set changes neither its Waiterteam reference nor its Waiterteam1Id.
            Waiters = new HashSet<Waiter>();
            // Waiterteaminstance has no Equals override, so this set compares by reference; two
            // instances with the same Id and TeamId both stay.
            Waiterteaminstances = new HashSet<Waiterteaminstance>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Documentrunningnumber> Documentrunningnumbers { get; set; }
        public virtual ICollection<Documentrunningnumbersarchive> Documentrunningnumbersarchives { get; set; }
        public virtual ICollection<Splitjournal> Splitjournals { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
        public virtual ICollection<Tableheaderarchive> Tableheaderarchives { get; set; }
        public virtual ICollection<Tableheader> Tableheaders { get; set; }
        public virtual ICollection<Vatchangejournal> Vatchangejournals { get; set; }
        public virtual ICollection<Waiter> Waiters { get; set; }
        public virtual ICollection<Waiterteaminstance> Waiterteaminstances { get; set; }
    }
}
