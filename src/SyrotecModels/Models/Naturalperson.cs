/*
 * Plain data class describing a person inside an organization. It holds scalar columns for
 * identity, activity and name parts, one reference to its Organization, and many collections of
 * objects that point back at the person. The constructor is the only logic, and it gives every
 * collection an empty set so callers can add to or enumerate them straight away. Under #nullable
 * disable the string and reference properties carry no null annotations, so any of them may hold
 * null and the compiler will not warn.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Naturalperson
    {
        /// <summary>
        /// Creates each of the 25 collections as an empty HashSet, so a freshly constructed person
        /// has no null collection and Count returns 0. A HashSet keeps one entry per equal element,
        /// judged by the element type's own equality, so adding the same object twice leaves a
        /// single entry.
        /// </summary>
        public Naturalperson()
        {
            // Each pair of collections, such as the ...NaturalpersonNavigations and
            // ...Naturalpersons sets, has one element type but its own set. An object added to one
            // set does not appear in the other, so code must pick the set that matches the link it
            // means.
            ClosebusinesslogNaturalpersonNavigations = new HashSet<Closebusinesslog>();
            ClosebusinesslogNaturalpersons = new HashSet<Closebusinesslog>();
            Debitors = new HashSet<Debitor>();
            DocumentrunningnumberNaturalpersonNavigations = new HashSet<Documentrunningnumber>();
            DocumentrunningnumberNaturalpersons = new HashSet<Documentrunningnumber>();
            DocumentrunningnumbersarchiveNaturalpersonNavigations = new HashSet<Documentrunningnumbersarchive>();
            DocumentrunningnumbersarchiveNaturalpersons = new HashSet<Documentrunningnumbersarchive>();
            ElpayslipNaturalpersonNavigations = new HashSet<Elpayslip>();
            ElpayslipNaturalpersons = new HashSet<Elpayslip>();
            JuristicpersonsNaturalpersons = new HashSet<JuristicpersonsNaturalperson>();
            MeccodesSalesarticles = new HashSet<MeccodesSalesarticle>();
            // Each Naturalpersonpin carries its own PersonId and Naturalperson reference. Adding
            // one here sets neither field, since both are plain auto-properties.
            Naturalpersonpins = new HashSet<Naturalpersonpin>();
            // Roles are reached through link objects rather than directly. Each
            // NaturalpersonrolesNaturalperson holds one Naturalpersonrole and one Naturalperson,
            // so a person's roles are read from the Naturalpersonrole of each entry here.
            NaturalpersonrolesNaturalpersons = new HashSet<NaturalpersonrolesNaturalperson>();
            SplitjournalNaturalpersonNavigations = new HashSet<Splitjournal>();
            SplitjournalNaturalpersons = new HashSet<Splitjournal>();
            TabledataNaturalpersonNavigations = new HashSet<Tabledata>();
            TabledataNaturalpersons = new HashSet<Tabledata>();
            TabledataarchiveNaturalpersonNavigations = new HashSet<Tabledataarchive>();
            TabledataarchiveNaturalpersons = new HashSet<Tabledataarchive>();
            Timereportingentries = new HashSet<Timereportingentry>();
            Timereportingentriesarchives = new HashSet<Timereportingentriesarchive>();
            VatchangejournalNaturalpersonNavigations = new HashSet<Vatchangejournal>();
            VatchangejournalNaturalpersons = new HashSet<Vatchangejournal>();
            Waiters = new HashSet<Waiter>();
            Waiterteammemberships = new HashSet<Waiterteammembership>();
        }

        public int Id { get; set; }
        /// <summary>
        /// Version is nullable, so a new person has null here rather than 0, and any code comparing
        /// versions must handle the null case.
        /// </summary>
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Activity is held as a string, not a bool, and this class does not limit which values it
        /// may take.
        /// </summary>
        public string IsActive { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// Name is stored apart from FirstName, MiddleName and LastName, and nothing here builds
        /// one from the others. Changing a name part leaves Name as it was.
        /// </summary>
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Sourcenumber is nullable, so a person without one holds null, unlike Number, which
        /// defaults to 0.
        /// </summary>
        public int? Sourcenumber { get; set; }

        /// <summary>
        /// The Organization reference and OrganizationId are independent properties, and setting
        /// one does not update the other in this class.
        /// </summary>
        public virtual Organization Organization { get; set; }
        public virtual ICollection<Closebusinesslog> ClosebusinesslogNaturalpersonNavigations { get; set; }
        public virtual ICollection<Closebusinesslog> ClosebusinesslogNaturalpersons { get; set; }
        public virtual ICollection<Debitor> Debitors { get; set; }
        public virtual ICollection<Documentrunningnumber> DocumentrunningnumberNaturalpersonNavigations { get; set; }
        public virtual ICollection<Documentrunningnumber> DocumentrunningnumberNaturalpersons { get; set; }
        public virtual ICollection<Documentrunningnumbersarchive> DocumentrunningnumbersarchiveNaturalpersonNavigations { get; set; }
        public virtual ICollection<Documentrunningnumbersarchive> DocumentrunningnumbersarchiveNaturalpersons { get; set; }
        public virtual ICollection<Elpayslip> ElpayslipNaturalpersonNavigations { get; set; }
        public virtual ICollection<Elpayslip> ElpayslipNaturalpersons { get; set; }
        public virtual ICollection<JuristicpersonsNaturalperson> JuristicpersonsNaturalpersons { get; set; }
        public virtual ICollection<MeccodesSalesarticle> MeccodesSalesarticles { get; set; }
        public virtual ICollection<Naturalpersonpin> Naturalpersonpins { get; set; }
        public virtual ICollection<NaturalpersonrolesNaturalperson> NaturalpersonrolesNaturalpersons { get; set; }
        public virtual ICollection<Splitjournal> SplitjournalNaturalpersonNavigations { get; set; }
        public virtual ICollection<Splitjournal> SplitjournalNaturalpersons { get; set; }
        public virtual ICollection<Tabledata> TabledataNaturalpersonNavigations { get; set; }
        public virtual ICollection<Tabledata> TabledataNaturalpersons { get; set; }
        public virtual ICollection<Tabledataarchive> TabledataarchiveNaturalpersonNavigations { get; set; }
        public virtual ICollection<Tabledataarchive> TabledataarchiveNaturalpersons { get; set; }
        public virtual ICollection<Timereportingentry> Timereportingentries { get; set; }
        public virtual ICollection<Timereportingentriesarchive> Timereportingentriesarchives { get; set; }
        public virtual ICollection<Vatchangejournal> VatchangejournalNaturalpersonNavigations { get; set; }
        public virtual ICollection<Vatchangejournal> VatchangejournalNaturalpersons { get; set; }
        /// <summary>
        /// Like every collection here, this one has a public setter. A caller may replace the whole
        /// set, which discards the empty default the constructor gave it.
        /// </summary>
        public virtual ICollection<Waiter> Waiters { get; set; }
        public virtual ICollection<Waiterteammembership> Waiterteammemberships { get; set; }
    }
}
