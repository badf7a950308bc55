/*
 * Exposes the MySQL-backed data model as an Entity Framework Core context, where each DbSet
 * property maps one entity type and queries and saves run through it. How a context is built
 * decides its connection. Options passed to the options constructor win. Otherwise OnConfiguring
 * decrypts a connection string read from the application configuration and appends a number:
 * either the one given to the int constructor or a fixed fallback. OnConfiguring runs lazily on
 * first use, so the number has to be chosen when the instance is built and does not change for
 * that instance afterwards.
 */
using System.Configuration;
using quaridex.HelperClasses;
using Microsoft.EntityFrameworkCore;

namespace quaridex.SyrotecModels.Models
{
    public partial class syrotec_xxx_context : DbContext
    {
        /// <summary>
        /// Nullable so OnConfiguring can tell whether a number was supplied. Null means none was,
        /// and the fixed fallback is appended. Any int, including 0 or a negative value, counts as
        /// supplied and is appended as its decimal text, so -3 yields a trailing "-3".
        /// </summary>
        private int? Number;

        /// <summary>
        /// Leaves Number null and supplies no options, so a context built here connects with the
        /// fallback number in OnConfiguring.
        /// </summary>
        public syrotec_xxx_context()
        {
        }
        /// <summary>
        /// Stores the number that OnConfiguring appends to the decrypted connection text. It is
        /// used only when no provider was configured through options, and only once the context
        /// first needs its options.
        /// </summary>
        public syrotec_xxx_context(int number   )
        {Number = number;
        }

        /// <summary>
        /// Options from the caller, for example from dependency injection or tests, normally
        /// already name a provider. In that case IsConfigured is true and the configuration file is
        /// never read. If the options name no provider, Number is still null here, so the fallback
        /// branch applies.
        /// </summary>
        public syrotec_xxx_context(DbContextOptions<syrotec_xxx_context> options)
            : base(options)
        {
        }

        /// <summary>
        /// EF Core discovers these public settable DbSet properties when building its model and
        /// assigns each one as the context is constructed. Being virtual lets test doubles or
        /// proxies override them. Adding a property here adds its entity type to the model.
        /// </summary>
        public virtual DbSet<Acfinstance> Acfinstances { get; set; }
        public virtual DbSet<Syrotecgroup> Syrotecgroups { get; set; }
        public virtual DbSet<Syrotecsession> Syrotecsessions { get; set; }
        public virtual DbSet<Cancellationreason> Cancellationreasons { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<Chainassociation> Chainassociations { get; set; }
        public virtual DbSet<Autotenderassociation> Autotenderassociations { get; set; }
        public virtual DbSet<Changejournallog> Changejournallogs { get; set; }
        public virtual DbSet<Closebusinesslog> Closebusinesslogs { get; set; }
        public virtual DbSet<Coursedefinition> Coursedefinitions { get; set; }
        public virtual DbSet<Coursedefinitionentry> Coursedefinitionentries { get; set; }
        public virtual DbSet<Ddweakcredit> Ddweakcredits { get; set; }
        public virtual DbSet<Debitor> Debitors { get; set; }
        public virtual DbSet<Detailcategory> Detailcategories { get; set; }
        public virtual DbSet<Deviceproperty> Deviceproperties { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<Documentrunningnumber> Documentrunningnumbers { get; set; }
        public virtual DbSet<Documentrunningnumbersarchive> Documentrunningnumbersarchives { get; set; }
        public virtual DbSet<Documentsection> Documentsections { get; set; }
        public virtual DbSet<Documentsectionformat> Documentsectionformats { get; set; }
        public virtual DbSet<Documenttemplate> Documenttemplates { get; set; }
        public virtual DbSet<Drinkdispenserrecipe> Drinkdispenserrecipes { get; set; }
        public virtual DbSet<Elpayslip> Elpayslips { get; set; }
        public virtual DbSet<Emailaddress> Emailaddresses { get; set; }
        public virtual DbSet<Financecategory> Financecategories { get; set; }
        public virtual DbSet<Financeextendedinfo> Financeextendedinfoes { get; set; }
        public virtual DbSet<Financetype> Financetypes { get; set; }
        public virtual DbSet<Financialserviceprovider> Financialserviceproviders { get; set; }
        public virtual DbSet<Financialserviceproviderassociation> Financialserviceproviderassociations { get; set; }
        public virtual DbSet<Floatingguestchecknumber> Floatingguestchecknumbers { get; set; }
        public virtual DbSet<Format> Formats { get; set; }
        public virtual DbSet<Grosscategory> Grosscategories { get; set; }
        public virtual DbSet<Group> Groups { get; set; }
        public virtual DbSet<Guest> Guests { get; set; }
        public virtual DbSet<Inhousecard> Inhousecards { get; set; }
        public virtual DbSet<Inhousecardgroup> Inhousecardgroups { get; set; }
        public virtual DbSet<Inhousecardrole> Inhousecardroles { get; set; }
        public virtual DbSet<InhousecardrolesInhousecardgroup> InhousecardrolesInhousecardgroups { get; set; }
        public virtual DbSet<Juristicperson> Juristicpersons { get; set; }
        public virtual DbSet<Juristicpersonrole> Juristicpersonroles { get; set; }
        public virtual DbSet<JuristicpersonrolesJuristicperson> JuristicpersonrolesJuristicpersons { get; set; }
        public virtual DbSet<JuristicpersonsNaturalperson> JuristicpersonsNaturalpersons { get; set; }
        public virtual DbSet<Macro> Macros { get; set; }
        public virtual DbSet<Meccode> Meccodes { get; set; }
        public virtual DbSet<Meccodegroup> Meccodegroups { get; set; }
        public virtual DbSet<MeccodesSalesarticle> MeccodesSalesarticles { get; set; }
        public virtual DbSet<Menucard> Menucards { get; set; }
        public virtual DbSet<MenucardsSite> MenucardsSites { get; set; }
        public virtual DbSet<Monitoringstate> Monitoringstates { get; set; }
        public virtual DbSet<Monitoringstatearchive> Monitoringstatearchives { get; set; }
        public virtual DbSet<Naturalperson> Naturalpersons { get; set; }
        public virtual DbSet<Naturalpersonpin> Naturalpersonpins { get; set; }
        public virtual DbSet<Naturalpersonrole> Naturalpersonroles { get; set; }
        public virtual DbSet<NaturalpersonrolesNaturalperson> NaturalpersonrolesNaturalpersons { get; set; }
        public virtual DbSet<Nextjob> Nextjobs { get; set; }
        public virtual DbSet<Operationsprofile> Operationsprofiles { get; set; }
        public virtual DbSet<Organization> Organizations { get; set; }
        public virtual DbSet<Peripheralequipmentdevice> Peripheralequipmentdevices { get; set; }
        public virtual DbSet<Permission> Permissions { get; set; }
        public virtual DbSet<Persistentmap> Persistentmaps { get; set; }
        public virtual DbSet<Plulist> Plulists { get; set; }
        public virtual DbSet<Plunumber> Plunumbers { get; set; }
        public virtual DbSet<Postaladdress> Postaladdresses { get; set; }
        public virtual DbSet<Priceformula> Priceformulas { get; set; }
        public virtual DbSet<Pricelevel> Pricelevels { get; set; }
        public virtual DbSet<Pricelevelsequence> Pricelevelsequences { get; set; }
        public virtual DbSet<Printerdevice> Printerdevices { get; set; }
        public virtual DbSet<Printerruntimeinfo> Printerruntimeinfoes { get; set; }
        public virtual DbSet<Printerruntimeinfoarchive> Printerruntimeinfoarchives { get; set; }
        public virtual DbSet<Pushmessage> Pushmessages { get; set; }
        public virtual DbSet<Recipe> Recipes { get; set; }
        public virtual DbSet<Recurrence> Recurrences { get; set; }
        public virtual DbSet<Replication> Replications { get; set; }
        public virtual DbSet<Reservation> Reservations { get; set; }
        public virtual DbSet<Salesarticle> Salesarticles { get; set; }
        public virtual DbSet<Salesarticleddmode> Salesarticleddmodes { get; set; }
        public virtual DbSet<Salesarticleprice> Salesarticleprices { get; set; }
        public virtual DbSet<Salesarticlerecipeitem> Salesarticlerecipeitems { get; set; }
        public virtual DbSet<Salesarticletransfer> Salesarticletransfers { get; set; }
        public virtual DbSet<Section> Sections { get; set; }
        public virtual DbSet<Site> Sites { get; set; }
        public virtual DbSet<Slipstate> Slipstates { get; set; }
        public virtual DbSet<Slipstatearchive> Slipstatearchives { get; set; }
        public virtual DbSet<Sortorder> Sortorders { get; set; }
        public virtual DbSet<Sortordersequence> Sortordersequences { get; set; }
        public virtual DbSet<Specializedpriceformula> Specializedpriceformulas { get; set; }
        public virtual DbSet<Splitjournal> Splitjournals { get; set; }
        public virtual DbSet<Stockarticle> Stockarticles { get; set; }
        public virtual DbSet<Stockarticledetail> Stockarticledetails { get; set; }
        public virtual DbSet<Stockarticlegroup> Stockarticlegroups { get; set; }
        public virtual DbSet<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        public virtual DbSet<Stockarticlesupergroup> Stockarticlesupergroups { get; set; }
        public virtual DbSet<Stockarticleunit> Stockarticleunits { get; set; }
        public virtual DbSet<Stockordertransaction> Stockordertransactions { get; set; }
        public virtual DbSet<Tabledata> Tabledatas { get; set; }
        public virtual DbSet<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual DbSet<Tableheader> Tableheaders { get; set; }
        public virtual DbSet<Tableheaderarchive> Tableheaderarchives { get; set; }
        public virtual DbSet<Tableprofileassociation> Tableprofileassociations { get; set; }
        public virtual DbSet<Tag> Tags { get; set; }
        public virtual DbSet<Tagcategory> Tagcategories { get; set; }
        public virtual DbSet<TagsSalesarticleprice> TagsSalesarticleprices { get; set; }
        public virtual DbSet<Tenderassociation> Tenderassociations { get; set; }
        public virtual DbSet<Tenderexclusiveassociation> Tenderexclusiveassociations { get; set; }
        public virtual DbSet<Tendermecassociation> Tendermecassociations { get; set; }
        public virtual DbSet<Terminal> Terminals { get; set; }
        public virtual DbSet<Terminalpin> Terminalpins { get; set; }
        public virtual DbSet<Timereportingentriesarchive> Timereportingentriesarchives { get; set; }
        public virtual DbSet<Timereportingentry> Timereportingentries { get; set; }
        public virtual DbSet<Timerule> Timerules { get; set; }
        public virtual DbSet<Timeruleaction> Timeruleactions { get; set; }
        public virtual DbSet<Trigger> Triggers { get; set; }
        public virtual DbSet<Tsebackuplog> Tsebackuplogs { get; set; }
        public virtual DbSet<Tsedevice> Tsedevices { get; set; }
        public virtual DbSet<Tsetransaction> Tsetransactions { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<Vat> Vats { get; set; }
        public virtual DbSet<Vatchangejournal> Vatchangejournals { get; set; }
        public virtual DbSet<Virtualdocument> Virtualdocuments { get; set; }
        public virtual DbSet<VouchersSalesarticle> VouchersSalesarticles { get; set; }
        public virtual DbSet<Voucherslocal> Voucherslocals { get; set; }
        public virtual DbSet<Vouchertransaction> Vouchertransactions { get; set; }
        public virtual DbSet<Waiter> Waiters { get; set; }
        public virtual DbSet<Waiterbalance> Waiterbalances { get; set; }
        public virtual DbSet<Waiterrole> Waiterroles { get; set; }
        public virtual DbSet<Waiterteam> Waiterteams { get; set; }
        public virtual DbSet<Waiterteaminstance> Waiterteaminstances { get; set; }
        public virtual DbSet<Waiterteammembership> Waiterteammemberships { get; set; }
        public virtual DbSet<Waiterteamrole> Waiterteamroles { get; set; }

        /// <summary>
        /// EF Core calls this once per instance, the first time the context needs its options,
        /// which is after the constructors have run, so Number is already set. Both branches read
        /// the same configuration entry and differ only in the value appended to the decrypted
        /// text.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Caller-supplied options that already chose a provider take precedence, so the
            // configuration file and decryption are bypassed entirely for such contexts.
            if (!optionsBuilder.IsConfigured)
            {
                // Takes this branch for any supplied number, 0 included, because only null is
                // treated as absent.
                if (Number != null)
                {
                    // The configuration entry holds ciphertext, not a usable connection string. If
                    // the "syrotec_xxx" entry is absent, the indexer returns null and reading
                    // ConnectionString throws before any decryption happens.
                    var encryptedString = ConfigurationManager.ConnectionStrings["syrotec_xxx"].ConnectionString;
                    // String concatenation appends the number's decimal text straight onto the
                    // decrypted value with no separator. With Number = 7, the result is the
                    // decrypted text followed by "7", so the decrypted value has to end exactly
                    // where the number belongs.
                    var connection = AmaCrypt.Decrypt(encryptedString)+Number.Value;
                    // Registers the MySQL provider with the combined string. This call does not
                    // contact the database; any problem with the string or the server shows up
                    // when a query or save first opens a connection.
                    optionsBuilder.UseMySQL(connection);
                }
                else
                {
                    // Works like the numbered branch but appends the literal 2642, so a context
                    // built without a number or a provider gets the decrypted text followed by
                    // "2642". Decryption runs again for every new instance, since nothing here
                    // caches the result. A missing configuration entry fails in the same way as
                    // described above.
                    optionsBuilder.UseMySQL(AmaCrypt.Decrypt(ConfigurationManager.ConnectionStrings["syrotec_xxx"].ConnectionString)+2642);
                }
            }
        }
    }
}
