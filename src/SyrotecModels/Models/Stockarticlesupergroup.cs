/*
 * Describes a stock article supergroup with an optional printer device and an IsMain flag kept as
 * a string. It gathers the operations profiles, stock details, recipe items and order transactions
 * that refer to it.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Stockarticlesupergroup
    {
        /// <summary>
        /// All five collections start as empty HashSets compared by reference, so a new instance
        /// accepts children without null checks.
        /// </summary>
        public Stockarticlesupergroup()
        {
            Operationsprofiles = new HashSet<Operationsprofile>();
            Stockarticledetails = new HashSet<Stockarticledetail>();
            Stockarticlerecipeitems = new HashSet<Stockarticlerecipeitem>();
            StockordertransactionStockarticlesupergroupNavigations = new HashSet<Stockordertransaction>();
            StockordertransactionStockarticlesupergroups = new HashSet<Stockordertransaction>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? PrinterdeviceId { get; set; }
        public string IsMain { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Printerdevice Printerdevice { get; set; }
        public virtual ICollection<Operationsprofile> Operationsprofiles { get; set; }
        public virtual ICollection<Stockarticledetail> Stockarticledetails { get; set; }
        public virtual ICollection<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        /// <summary>
        /// Stockordertransaction has two references of this type, Stockarticlesupergroup and
        /// StockarticlesupergroupNavigation. These two collections are their inverse sides and must
        /// each stay matched to the same key as its partner.
        /// </summary>
        public virtual ICollection<Stockordertransaction> StockordertransactionStockarticlesupergroupNavigations { get; set; }
        public virtual ICollection<Stockordertransaction> StockordertransactionStockarticlesupergroups { get; set; }
    }
}
