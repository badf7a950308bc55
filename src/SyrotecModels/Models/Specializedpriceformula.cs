/*
 * Ties a price formula to a stock article unit with an int Base and long Factor and Addition
 * values. It also links to a price level through its Pricelevel navigation.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Specializedpriceformula
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int PriceformulasId { get; set; }
        public int StockarticleunitId { get; set; }
        public int Base { get; set; }
        public long Factor { get; set; }
        public long Addition { get; set; }

        public virtual Priceformula Priceformula { get; set; }
        public virtual Pricelevel Pricelevel { get; set; }
        public virtual Stockarticleunit Stockarticleunit { get; set; }
    }
}
