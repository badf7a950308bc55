/*
 * Numbered printer device of an organization, holding profile, type and group ids, an online
 * value, a raw configuration string and a driver version string. It links to its Acfinstance and
 * Organization and collects documents, runtime records, archived runtime records and stock article
 * supergroups that point to it.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Printerdevice
    {
        /// <summary>
        /// Starts all four collections as empty sets so they can be filled at once without null
        /// checks.
        /// </summary>
        public Printerdevice()
        {
            Documents = new HashSet<Document>();
            Printerruntimeinfoarchives = new HashSet<Printerruntimeinfoarchive>();
            Printerruntimeinfoes = new HashSet<Printerruntimeinfo>();
            Stockarticlesupergroups = new HashSet<Stockarticlesupergroup>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? Online { get; set; }
        /// <summary>
        /// ActiveprofileId and PrintertypeId are required ints with no navigation in this class and
        /// default to 0 if unset; AcfId sits beside the Acfinstance navigation.
        /// </summary>
        public int ActiveprofileId { get; set; }
        public int PrintertypeId { get; set; }
        public int AcfId { get; set; }
        /// <summary>
        /// One raw string; this class neither parses nor checks it.
        /// </summary>
        public string InfrastructureConfig { get; set; }
        public int? Printergroup { get; set; }
        public string DriverVersion { get; set; }

        public virtual Acfinstance Acfinstance { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual ICollection<Document> Documents { get; set; }
        /// <summary>
        /// Runtime records and their archived copies are two separate types in two separate
        /// collections.
        /// </summary>
        public virtual ICollection<Printerruntimeinfoarchive> Printerruntimeinfoarchives { get; set; }
        public virtual ICollection<Printerruntimeinfo> Printerruntimeinfoes { get; set; }
        public virtual ICollection<Stockarticlesupergroup> Stockarticlesupergroups { get; set; }
    }
}
