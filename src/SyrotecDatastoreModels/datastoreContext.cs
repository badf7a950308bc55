/*
 * Maps a MySQL database onto EF Core entity sets and can open the connection itself from the
 * application's configuration file. A caller either passes ready options to the constructor or
 * uses the parameterless one, in which case OnConfiguring reads the "datastore" connection string,
 * runs it through AmaCrypt.Decrypt and hands the result to the MySQL provider. OnModelCreating
 * binds each entity to its table, key, columns and MySQL column types, adds indexes and the single
 * relationship between device profiles and their options, and finally rewrites the column type of
 * every sbyte property. EF Core builds this model once and caches it, so every instance of the
 * context shares these mappings.
 */
using quaridex.SyrotecDatastoreModels.Models;
using quaridex.HelperClasses;
using Microsoft.EntityFrameworkCore;
using NLog;
using System.Configuration;
using System.Linq;

namespace quaridex.SyrotecDatastoreModels
{
    /// <summary>
    /// Each DbSet below is a queryable, change-tracked table whose real table and column names come
    /// from OnModelCreating. As with any DbContext, one instance is not meant to be used from
    /// several threads at once.
    /// </summary>
    public sealed class datastoreContext : DbContext
    {
        /// <summary>
        /// Static NLog logger, one per class and shared by all instances.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Used when nothing is injected; OnConfiguring then supplies the provider and connection
        /// from the configuration file.
        /// </summary>
        public datastoreContext()
        {
        }

        /// <summary>
        /// Options that already choose a provider make IsConfigured true, so OnConfiguring leaves
        /// them alone and the configuration file is never read; this is how a host or test can
        /// point the context at another database.
        /// </summary>
        public datastoreContext(DbContextOptions<datastoreContext> options) : base(options)
        {
        }

        /// <summary>
        /// The names of these sets do not have to match the tables; the mapping in OnModelCreating
        /// decides what SQL is sent.
        /// </summary>
        public DbSet<Aktion> Aktions { get; set; }
        public DbSet<AllowLabel> AllowLabels { get; set; }
        public DbSet<Allowing> Allowings { get; set; }
        public DbSet<CountryDe> CountryDes { get; set; }
        public DbSet<DeviceProfile> DeviceProfiles { get; set; }
        public DbSet<DeviceProfileOption> DeviceProfileOptions { get; set; }
        public DbSet<GeneralLog> GeneralLogs { get; set; }
        public DbSet<GeneralParam> GeneralParams { get; set; }
        public DbSet<MonitorMonitor> MonitorMonitors { get; set; }
        public DbSet<MonitorRank> MonitorRanks { get; set; }
        public DbSet<MonitorState> MonitorStates { get; set; }
        public DbSet<MonitorTiming> MonitorTimings { get; set; }
        public DbSet<Report> Reports { get; set; }
        public DbSet<ReportJournalFav> ReportJournalFavs { get; set; }
        public DbSet<SessionHandlerTable> SessionHandlerTables { get; set; }
        public DbSet<Subblist> Subblists { get; set; }
        public DbSet<Subvkb> Subvkbs { get; set; }
        public DbSet<Zusatzverkauf> Zusatzverkaufs { get; set; }

        /// <summary>
        /// EF Core calls this when the context is first used, after the constructor's options have
        /// been applied.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Skipped when the constructor's options already set a provider, so injected settings
            // are never overwritten by the configuration file.
            if (!optionsBuilder.IsConfigured)
            {
                // The stored connection string is run through AmaCrypt.Decrypt before UseMySQL
                // sees it. If the configuration has no "datastore" entry, the indexer returns null
                // and reading ConnectionString throws before any connection is tried.
                optionsBuilder.UseMySQL(AmaCrypt.Decrypt(ConfigurationManager.ConnectionStrings["datastore"].ConnectionString));
            }
        }

        /// <summary>
        /// Entity blocks follow the order of the DbSet list. HasColumnType only fixes the store
        /// type and gives EF no maximum length, so EF does not check string lengths before saving;
        /// a limit such as varchar(100) is enforced, or the text cut, by MySQL according to its SQL
        /// mode. The sbyte loop at the end must stay after all entity blocks: it overrides any
        /// column type set above for sbyte properties, and a block placed after it would win over
        /// the loop instead.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {

            // There is no HasKey call here, so the primary key is picked by EF Core's
            // key-discovery convention; the same holds for CountryDe, Report and
            // SessionHandlerTable.
            modelBuilder.Entity<Aktion>(entity =>
            {
                entity.ToTable("aktions");

                entity.Property(e => e.Aktionid)
                .HasColumnName("aktionid")
                .HasColumnType("int(11)");

                // AktionVon and AktionBis are varchar(5) text, not time or date columns, so MySQL
                // compares and sorts them as strings.
                entity.Property(e => e.AktionBis)
                    .IsRequired()
                    .HasColumnName("aktion_bis")
                    .HasColumnType("varchar(5)");

                // IsRequired marks the column NOT NULL in the model; EF does not check this
                // itself, so a null string is only refused by the database.
                entity.Property(e => e.AktionMecs)
                    .IsRequired()
                    .HasColumnName("aktion_mecs")
                    .HasColumnType("text");

                entity.Property(e => e.AktionName)
                    .IsRequired()
                    .HasColumnName("aktion_name")
                    .HasColumnType("varchar(100)");

                entity.Property(e => e.AktionVon)
                    .IsRequired()
                    .HasColumnName("aktion_von")
                    .HasColumnType("varchar(5)");
            });

            modelBuilder.Entity<AllowLabel>(entity =>
            {
                // MySQL always names a primary key PRIMARY, so HasName keeps the model in line
                // with the constraint that actually exists.
                entity.HasKey(e => e.Allowid)
                    .HasName("PRIMARY");

                entity.ToTable("allow_labels");

                // No ValueGeneratedOnAdd here, but if the property is an integer, EF Core's
                // convention still treats a single key like this as generated on add, so 0 means
                // the database assigns the id; the same applies to GeneralLog, MonitorMonitor,
                // ReportJournalFav and Zusatzverkauf.
                entity.Property(e => e.Allowid)
                .HasColumnName("allowid")
                .HasColumnType("int(11)");

                entity.Property(e => e.Allowlabel1)
                    .IsRequired()
                    .HasColumnName("allowlabel")
                    .HasColumnType("varchar(100)");
            });

            modelBuilder.Entity<Allowing>(entity =>
            {
                // A row is identified by the pair Groupid plus Allowing1, so a group can appear in
                // many rows but each pair only once; tracking two entities with the same pair
                // makes EF throw before anything is saved.
                entity.HasKey(e => new { e.Groupid, e.Allowing1 })
                    .HasName("PRIMARY");

                entity.ToTable("allowings");

                // ValueGeneratedOnAdd on one part of the composite key: a Groupid left at its CLR
                // default is treated as unset and expected from the database on insert, while a
                // nonzero Groupid is sent as given.
                entity.Property(e => e.Groupid)
                .HasColumnName("groupid")
                .HasColumnType("int(11)")
                .ValueGeneratedOnAdd();

                entity.Property(e => e.Allowing1)
                .HasColumnName("allowing")
                .HasColumnType("int(11)");
            });

            modelBuilder.Entity<CountryDe>(entity =>
            {
                entity.ToTable("country_de");

                // These indexes serve queries and migrations; only Name is unique, so in this
                // model two countries may share a capital, domain or ISO code.
                entity.HasIndex(e => e.Capital)
                    .HasName("Capital");

                entity.HasIndex(e => e.Domain)
                    .HasName("Domain");

                // Names such as ISO-2 contain a hyphen; EF quotes identifiers in the SQL it emits,
                // so they work unchanged.
                entity.HasIndex(e => e.Iso2)
                    .HasName("ISO-2");

                entity.HasIndex(e => e.Iso3)
                    .HasName("ISO-3");

                entity.HasIndex(e => e.Name)
                    .HasName("Name")
                    .IsUnique();

                entity.Property(e => e.Id)
                .HasColumnName("ID")
                .HasColumnType("int(11)");

                // With a store default, EF leaves this column out of an INSERT whenever the
                // property holds its CLR default, and the database writes 1 instead; if the
                // property is a non-nullable bool, false therefore cannot be stored by an insert,
                // only by a later update.
                entity.Property(e => e.Arbeitserlaubnis)
                    .HasColumnName("arbeitserlaubnis")
                    .HasColumnType("tinyint(1)")
                    .HasDefaultValueSql("'1'");

                entity.Property(e => e.Aufenthaltserlaubnis)
                    .HasColumnName("aufenthaltserlaubnis")
                    .HasColumnType("tinyint(1)")
                    .HasDefaultValueSql("'1'");

                entity.Property(e => e.Capital)
                    .IsRequired()
                    .HasColumnName("capital")
                    .HasColumnType("varchar(200)");

                // MySQL enum column: any value must be one of the seven listed names; others are
                // rejected in strict SQL mode and stored as an empty string otherwise.
                entity.Property(e => e.Continent)
                    .IsRequired()
                    .HasColumnName("continent")
                    .HasColumnType("enum('Antarktika','Australien','Afrika','Nordamerika','Südamerika','Europa','Asien')");

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasColumnName("currency")
                    .HasColumnType("varchar(5)");

                entity.Property(e => e.Datev)
                    .HasColumnName("datev")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Domain)
                    .IsRequired()
                    .HasColumnName("domain")
                    .HasColumnType("varchar(6)");

                entity.Property(e => e.IntName)
                    .IsRequired()
                    .HasColumnName("intName")
                    .HasColumnType("varchar(200)");

                entity.Property(e => e.Ioc)
                    .IsRequired()
                    .HasColumnName("IOC")
                    .HasColumnType("varchar(3)");

                entity.Property(e => e.Iso2)
                    .IsRequired()
                    .HasColumnName("ISO-2")
                    .HasColumnType("varchar(2)");

                entity.Property(e => e.Iso3)
                    .IsRequired()
                    .HasColumnName("ISO-3")
                    .HasColumnType("varchar(3)");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasColumnName("name")
                    .HasColumnType("varchar(200)");

                entity.Property(e => e.Phone)
                    .IsRequired()
                    .HasColumnName("phone")
                    .HasColumnType("varchar(10)");
            });

            modelBuilder.Entity<DeviceProfile>(entity =>
            {
                entity.ToTable("device_profiles");

                entity.HasKey(e => e.Id)
                    .HasName("PRIMARY");

                // bigint(20) key generated on add: the database assigns it during SaveChanges and
                // EF writes the new value back to the entity.
                entity.Property(e => e.Id)
                    .HasColumnName("id")
                    .HasColumnType("bigint(20)")
                    .ValueGeneratedOnAdd();

                entity.Property(e => e.DeviceType)
                    .HasColumnName("device_type")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasColumnName("name")
                    .HasColumnType("varchar(64)");
            });

            modelBuilder.Entity<DeviceProfileOption>(entity =>
            {
                entity.ToTable("device_profile_options");

                entity.HasKey(e => e.Id)
                    .HasName("PRIMARY");

                // Index on the foreign key column, named like the constraint; InnoDB needs an
                // index on a foreign key column.
                entity.HasIndex(e => e.DeviceProfileId)
                    .HasName("FK_DeviceProfileOptions_DeviceProfiles");

                entity.Property(e => e.Id)
                    .HasColumnName("id")
                    .HasColumnType("bigint(20)")
                    .ValueGeneratedOnAdd();

                entity.Property(e => e.DeviceProfileId)
                    .HasColumnName("device_profile_id")
                    .HasColumnType("bigint(20)");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasColumnName("name")
                    .HasColumnType("varchar(64)");

                entity.Property(e => e.Value)
                    .IsRequired()
                    .HasColumnName("value")
                    .HasColumnType("text");

                // Each option points at its profile through DeviceProfileId, and the profile lists
                // them in DeviceProfileOptions. With Cascade, removing a profile makes EF delete
                // its tracked options as well; options not loaded into the context depend on the
                // constraint in the database.
                entity.HasOne(d => d.DeviceProfile)
                    .WithMany(p => p.DeviceProfileOptions)
                    .HasForeignKey(d => d.DeviceProfileId)
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("FK_DeviceProfileOptions_DeviceProfiles");
            });

            modelBuilder.Entity<GeneralLog>(entity =>
            {
                entity.HasKey(e => e.Logid)
                    .HasName("PRIMARY");

                entity.ToTable("general_log");

                entity.Property(e => e.Logid)
                .HasColumnName("logid")
                .HasColumnType("int(11)");

                entity.Property(e => e.Logflag)
                    .IsRequired()
                    .HasColumnName("logflag")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.Logsuccess)
                    .HasColumnName("logsuccess")
                    .HasColumnType("tinyint(1)");

                entity.Property(e => e.Logtext)
                    .IsRequired()
                    .HasColumnName("logtext")
                    .HasColumnType("varchar(250)");

                // int(11) is a signed 32-bit column whose 11 is only a display width, so values
                // stay between -2147483648 and 2147483647; the same range applies to every int(11)
                // column here.
                entity.Property(e => e.Logtime)
                    .HasColumnName("logtime")
                    .HasColumnType("int(11)");
            });

            modelBuilder.Entity<GeneralParam>(entity =>
            {
                // Keyed by the string Paramflag, which EF never generates: callers must set it,
                // and each flag holds exactly one Paramwert.
                entity.HasKey(e => e.Paramflag)
                    .HasName("PRIMARY");

                entity.ToTable("general_params");

                entity.Property(e => e.Paramflag)
                    .HasColumnName("paramflag")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.Paramwert)
                    .IsRequired()
                    .HasColumnName("paramwert")
                    .HasColumnType("varchar(100)");
            });

            modelBuilder.Entity<MonitorMonitor>(entity =>
            {
                entity.HasKey(e => e.Monitorid)
                    .HasName("PRIMARY");

                entity.ToTable("monitor_monitors");

                entity.Property(e => e.Monitorid)
                .HasColumnName("monitorid")
                .HasColumnType("int(11)");

                entity.Property(e => e.Monitorgruppe)
                    .IsRequired()
                    .HasColumnName("monitorgruppe")
                    .HasColumnType("varchar(50)");

                // tinyint(11) is not tinyint(1), so the provider does not read it as a bool; if
                // the property is sbyte, the loop at the end of this method replaces this type
                // with plain tinyint.
                entity.Property(e => e.Monitorhaupt)
                    .HasColumnName("monitorhaupt")
                    .HasColumnType("tinyint(11)");

                entity.Property(e => e.Monitorip)
                    .IsRequired()
                    .HasColumnName("monitorip")
                    .HasColumnType("varchar(15)");

                entity.Property(e => e.Monitorlastrefresh)
                    .HasColumnName("monitorlastrefresh")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Monitorname)
                    .IsRequired()
                    .HasColumnName("monitorname")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.Monitorprintat)
                    .HasColumnName("monitorprintat")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Monitorshowname)
                    .IsRequired()
                    .HasColumnName("monitorshowname")
                    .HasColumnType("varchar(30)");

                entity.Property(e => e.Monitorshowsidebar)
                    .HasColumnName("monitorshowsidebar")
                    .HasColumnType("tinyint(1)");

                entity.Property(e => e.Monitorshowtender)
                    .HasColumnName("monitorshowtender")
                    .HasColumnType("tinyint(1)");

                entity.Property(e => e.Monitorshowupto)
                    .HasColumnName("monitorshowupto")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Monitorsno)
                    .HasColumnName("monitorsno")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Monitorsorting)
                    .IsRequired()
                    .HasColumnName("monitorsorting")
                    .HasColumnType("varchar(15)");

                entity.Property(e => e.Monitorworkflow)
                    .HasColumnName("monitorworkflow")
                    .HasColumnType("tinyint(1)");
            });

            modelBuilder.Entity<MonitorRank>(entity =>
            {
                // Neither key part is generated, so both must be set before adding; the same Artnr
                // can appear once for each Zone.
                entity.HasKey(e => new { e.Artnr, e.Zone })
                    .HasName("PRIMARY");

                entity.ToTable("monitor_ranks");

                entity.Property(e => e.Artnr)
                .HasColumnName("artnr")
                .HasColumnType("int(11)");

                entity.Property(e => e.Zone)
                    .HasColumnName("zone")
                    .HasColumnType("varchar(20)");

                entity.Property(e => e.Rank)
                    .HasColumnName("rank")
                    .HasColumnType("int(11)");
            });

            modelBuilder.Entity<MonitorState>(entity =>
            {
                // Keyed by the string Statename; Statenumber has no unique index, so in this model
                // two states may share a number.
                entity.HasKey(e => e.Statename)
                    .HasName("PRIMARY");

                entity.ToTable("monitor_states");

                entity.Property(e => e.Statename)
                    .HasColumnName("statename")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.Statenumber)
                    .HasColumnName("statenumber")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Statepic)
                    .IsRequired()
                    .HasColumnName("statepic")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.StatepicSchank)
                    .IsRequired()
                    .HasColumnName("statepic_schank")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.WorkflowTo)
                    .IsRequired()
                    .HasColumnName("workflow_to")
                    .HasColumnType("varchar(100)");

                entity.Property(e => e.WorkflowToSchank)
                    .IsRequired()
                    .HasColumnName("workflow_to_schank")
                    .HasColumnType("varchar(100)");
            });

            modelBuilder.Entity<MonitorTiming>(entity =>
            {
                // Three-part key: a row is unique only for Tablenumber, Businessdate and
                // Tabledataid together, so one table number can recur across dates and data ids.
                entity.HasKey(e => new { e.Tablenumber, e.Businessdate, e.Tabledataid })
                    .HasName("PRIMARY");

                entity.ToTable("monitor_timings");

                // ValueGeneratedOnAdd on the first key part: a Tablenumber left at its CLR default
                // is treated as not set and left to the database, so a real table number must be
                // nonzero when the entity is added.
                entity.Property(e => e.Tablenumber)
                .HasColumnName("tablenumber")
                .HasColumnType("int(11)")
                .ValueGeneratedOnAdd();

                entity.Property(e => e.Businessdate)
                .HasColumnName("businessdate")
                .HasColumnType("int(11)");

                entity.Property(e => e.Tabledataid)
                .HasColumnName("tabledataid")
                .HasColumnType("int(11)");

                entity.Property(e => e.Articlename)
                    .IsRequired()
                    .HasColumnName("articlename")
                    .HasColumnType("varchar(150)");

                entity.Property(e => e.Articlenumber)
                    .HasColumnName("articlenumber")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Boniert)
                    .HasColumnName("boniert")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Calledzone)
                    .HasColumnName("calledzone")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Inzone)
                    .HasColumnName("inzone")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Outzone)
                    .HasColumnName("outzone")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Prezone)
                    .HasColumnName("prezone")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Servzone)
                    .HasColumnName("servzone")
                    .HasColumnType("int(11)");

                entity.Property(e => e.Workzone)
                    .HasColumnName("workzone")
                    .HasColumnType("int(11)");
            });

            modelBuilder.Entity<Report>(entity =>
            {
                entity.ToTable("reports");

                // Unique index named rep: two reports cannot share the same ReportName.
                entity.HasIndex(e => e.ReportName)
                    .HasName("rep")
                    .IsUnique();

                entity.Property(e => e.Reportid)
                .HasColumnName("reportid")
                .HasColumnType("int(11)");

                entity.Property(e => e.ReportDaily)
                    .IsRequired()
                    .HasColumnName("report_daily")
                    .HasColumnType("varchar(5)");

                entity.Property(e => e.ReportErweitert)
                    .HasColumnName("report_erweitert")
                    .HasColumnType("int(11)");

                entity.Property(e => e.ReportName)
                    .IsRequired()
                    .HasColumnName("report_name")
                    .HasColumnType("varchar(100)");
            });

            modelBuilder.Entity<ReportJournalFav>(entity =>
            {
                entity.HasKey(e => e.FavId)
                    .HasName("PRIMARY");

                entity.ToTable("report_journal_favs");

                entity.Property(e => e.FavId)
                    .HasColumnName("fav_id")
                    .HasColumnType("int(11)");

                entity.Property(e => e.FavBis)
                    .HasColumnName("fav_bis")
                    .HasColumnType("int(11)");

                // Every filter column is a required varchar(50), so a filter with nothing chosen
                // has to be stored as a string, not as null.
                entity.Property(e => e.FavFilterart)
                    .IsRequired()
                    .HasColumnName("fav_filterart")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavFilterbetriebsstelle)
                    .IsRequired()
                    .HasColumnName("fav_filterbetriebsstelle")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavFilterfs)
                    .IsRequired()
                    .HasColumnName("fav_filterfs")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavFilterkellner)
                    .IsRequired()
                    .HasColumnName("fav_filterkellner")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavFiltertime)
                    .IsRequired()
                    .HasColumnName("fav_filtertime")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavFiltertisch)
                    .IsRequired()
                    .HasColumnName("fav_filtertisch")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavFilterverkaufsstelle)
                    .IsRequired()
                    .HasColumnName("fav_filterverkaufsstelle")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavFilterweekday)
                    .IsRequired()
                    .HasColumnName("fav_filterweekday")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavInterval)
                    .HasColumnName("fav_interval")
                    .HasColumnType("int(11)");

                entity.Property(e => e.FavKind)
                    .IsRequired()
                    .HasColumnName("fav_kind")
                    .HasColumnType("varchar(100)");

                entity.Property(e => e.FavName)
                    .IsRequired()
                    .HasColumnName("fav_name")
                    .HasColumnType("varchar(100)");

                entity.Property(e => e.FavReltime)
                    .IsRequired()
                    .HasColumnName("fav_reltime")
                    .HasColumnType("varchar(30)");

                entity.Property(e => e.FavSortby)
                    .IsRequired()
                    .HasColumnName("fav_sortby")
                    .HasColumnType("varchar(50)");

                entity.Property(e => e.FavVon)
                    .HasColumnName("fav_von")
                    .HasColumnType("int(11)");
            });

            modelBuilder.Entity<SessionHandlerTable>(entity =>
            {
                entity.ToTable("session_handler_table");

                // String key of up to 255 characters, found by convention; EF does not generate
                // string keys, so each row needs its Id set by the caller.
                entity.Property(e => e.Id)
                    .HasColumnName("id")
                    .HasColumnType("varchar(255)");

                // mediumtext holds up to 16,777,215 bytes, against 65,535 for plain text, so large
                // session data fits.
                entity.Property(e => e.Data)
                    .IsRequired()
                    .HasColumnName("data")
                    .HasColumnType("mediumtext");

                entity.Property(e => e.Timestamp)
                    .HasColumnName("timestamp")
                    .HasColumnType("int(11)");
            });

            modelBuilder.Entity<Subblist>(entity =>
            {
                entity.HasKey(e => e.CEpan)
                    .HasName("PRIMARY");

                entity.ToTable("subblist");

                // The '' default applies only when the column is left out of an INSERT; EF still
                // needs a non-null key value to track the entity at all.
                entity.Property(e => e.CEpan)
                    .HasColumnName("cEpan")
                    .HasColumnType("varchar(29)")
                    .HasDefaultValueSql("''");

                entity.Property(e => e.SChangeFlag)
                    .HasColumnName("sChangeFlag")
                    .HasColumnType("int(6)");

                entity.Property(e => e.SStatus)
                    .HasColumnName("sStatus")
                    .HasColumnType("int(6)");

                entity.Property(e => e.TCreateTime)
                    .HasColumnName("tCreateTime")
                    .HasColumnType("datetime");
            });

            modelBuilder.Entity<Subvkb>(entity =>
            {
                // Five-part key: rows that share sales time, device, cashier and receipt number
                // are told apart only by IBlockPos, and the key is unique only across all five
                // together.
                entity.HasKey(e => new { e.TSalesTime, e.CDeviceNo, e.CCashierNo, e.CReceiptNo, e.IBlockPos })
                    .HasName("PRIMARY");

                entity.ToTable("subvkb");

                // The store default is MySQL's zero date, which SQL modes with NO_ZERO_DATE
                // refuse; it is used only when the column is omitted from an INSERT.
                entity.Property(e => e.TSalesTime)
                    .HasColumnName("tSalesTime")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'0000-00-00 00:00:00'");

                entity.Property(e => e.CDeviceNo)
                    .HasColumnName("cDeviceNo")
                    .HasColumnType("varchar(20)")
                    .HasDefaultValueSql("''");

                entity.Property(e => e.CCashierNo)
                    .HasColumnName("cCashierNo")
                    .HasColumnType("varchar(20)")
                    .HasDefaultValueSql("''");

                entity.Property(e => e.CReceiptNo)
                    .HasColumnName("cReceiptNo")
                    .HasColumnType("varchar(20)")
                    .HasDefaultValueSql("''");

                entity.Property(e => e.IBlockPos)
                    .HasColumnName("iBlockPos")
                    .HasColumnType("int(6)")
                    .HasDefaultValueSql("'0'");

                entity.Property(e => e.CAddReceiptText)
                    .HasColumnName("cAddReceiptText")
                    .HasColumnType("varchar(250)");

                // cEPAN has the same varchar(29) type as the subblist key, but no relationship
                // between the two tables is configured, so joins between them must be written
                // explicitly in queries.
                entity.Property(e => e.CEpan)
                    .HasColumnName("cEPAN")
                    .HasColumnType("varchar(29)");

                entity.Property(e => e.CVatType)
                    .HasColumnName("cVatType")
                    .HasColumnType("varchar(1)");

                entity.Property(e => e.LArtId)
                    .HasColumnName("lArtId")
                    .HasColumnType("int(11)");

                entity.Property(e => e.LArtText)
                    .HasColumnName("lArtText")
                    .HasColumnType("varchar(18)");

                entity.Property(e => e.LCustomerId)
                    .HasColumnName("lCustomerID")
                    .HasColumnType("int(11)");

                entity.Property(e => e.LQuantity)
                    .HasColumnName("lQuantity")
                    .HasColumnType("int(11)");

                // Both prices are int(11) columns, so only whole numbers are stored and no
                // fractional part survives a save.
                entity.Property(e => e.LSinglePrice)
                    .HasColumnName("lSinglePrice")
                    .HasColumnType("int(11)");

                entity.Property(e => e.LTotalPrice)
                    .HasColumnName("lTotalPrice")
                    .HasColumnType("int(11)");

                entity.Property(e => e.SArtClassId)
                    .HasColumnName("sArtClassID")
                    .HasColumnType("int(6)");

                entity.Property(e => e.SImportFlag)
                    .HasColumnName("sImportFlag")
                    .HasColumnType("int(6)");
            });

            modelBuilder.Entity<Zusatzverkauf>(entity =>
            {
                entity.HasKey(e => e.Meccodeid)
                    .HasName("PRIMARY");

                entity.ToTable("zusatzverkauf");

                entity.Property(e => e.Meccodeid)
                    .HasColumnName("meccodeid")
                    .HasColumnType("int(11)");

                // Four tinyint(1) flags: a bool property maps to them directly, while an sbyte
                // property gets its column type changed to plain tinyint by the loop that follows
                // all entity blocks.
                entity.Property(e => e.Coffee)
                    .HasColumnName("coffee")
                    .HasColumnType("tinyint(1)");

                entity.Property(e => e.Dessert)
                    .HasColumnName("dessert")
                    .HasColumnType("tinyint(1)");

                entity.Property(e => e.Hauptgericht)
                    .HasColumnName("hauptgericht")
                    .HasColumnType("tinyint(1)");

                entity.Property(e => e.Zusatz)
                    .HasColumnName("zusatz")
                    .HasColumnType("tinyint(1)");
            });

            // The provider reads tinyint(1) as bool only; the sbyte flags keep the plain tinyint.
            foreach (var p in modelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetProperties()).Where(p => p.ClrType == typeof(sbyte)))
                p.SetColumnType("tinyint");
        }
    }
}
