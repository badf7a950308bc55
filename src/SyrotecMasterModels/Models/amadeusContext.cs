/*
 * Entity Framework context for the master database. It connects through options passed in or, when
 * none are configured, through the decrypted amadeus connection string. Its mapping is built by
 * ModelConfiguration.Apply from the DbSets below.
 */
using System.Collections.Generic;
using System.Configuration;
using quaridex.HelperClasses;
using Microsoft.EntityFrameworkCore;

namespace quaridex.SyrotecMasterModels.Models
{
    /// <summary>
    /// The master database: organizations, licences, global ACFs and the server settings.
    /// </summary>
    public partial class amadeusContext : DbContext
    {
        /// <summary>
        /// Used without options; OnConfiguring then supplies the MySQL connection.
        /// </summary>
        public amadeusContext()
        {
        }

        public amadeusContext(DbContextOptions<amadeusContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Each entity gets a table named exactly as its set, because the table function passed to
        /// Apply returns the name unchanged.
        /// </summary>
        public virtual DbSet<Connectionstrategy> Connectionstrategies { get; set; }
        public virtual DbSet<Globalacf> Globalacfs { get; set; }
        public virtual DbSet<Globalacfconnection> Globalacfconnections { get; set; }
        public virtual DbSet<Globaluser> Globalusers { get; set; }
        public virtual DbSet<Language> Languages { get; set; }
        public virtual DbSet<Licencemodule> Licencemodules { get; set; }
        public virtual DbSet<Masterdataparameter> Masterdataparameters { get; set; }
        public virtual DbSet<News> News { get; set; }
        public virtual DbSet<Organization> Organizations { get; set; }
        public virtual DbSet<Organizationassociation> Organizationassociations { get; set; }
        public virtual DbSet<Peripheralequipmenttype> Peripheralequipmenttypes { get; set; }
        public virtual DbSet<Permissionsubject> Permissionsubjects { get; set; }
        public virtual DbSet<Printertype> Printertypes { get; set; }
        public virtual DbSet<Serversetting> Serversettings { get; set; }
        public virtual DbSet<Servicepermissionsubjectaction> Servicepermissionsubjectactions { get; set; }
        public virtual DbSet<Terminaltype> Terminaltypes { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options from outside win; otherwise the encrypted "amadeus" entry names the database.
            if (!optionsBuilder.IsConfigured)
            {
                // A missing amadeus entry makes ConnectionStrings return null and this line throw;
                // a value not in openssl salted form makes AmaCrypt throw CryptographicException.
                optionsBuilder.UseMySQL(AmaCrypt.Decrypt(ConfigurationManager.ConnectionStrings["amadeus"].ConnectionString));
            }
        }

        /// <summary>
        /// Tables as the DbSets, columns in snake_case, single Id keys.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // With organizationKeys false, keys stay at Id even where OrganizationId exists. With
            // no columns map, every column is Snake of its property, so SourceOrganizationId
            // becomes source_organization_id. Organizationassociation gets a four-part key and
            // explicit foreign keys, and Apply adds OrganizationId only where a principal key has
            // exactly two parts.
            global::quaridex.SyrotecModels.Models.ModelConfiguration.Apply(modelBuilder, GetType(), set => set, false,
                new Dictionary<string, string> { ["Language"] = "Language1", ["Organizationassociation"] = "SourceId,SourceOrganizationId,TargetId,TargetOrganizationId" },
                new Dictionary<string, string> { ["Organizationassociation"] = "Source=SourceId SourceOrganization=SourceOrganizationId Target=TargetId TargetOrganization=TargetOrganizationId" });
        }
    }
}
