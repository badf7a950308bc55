/*
 * Maps sixteen entity classes onto the tables of an existing MySQL database through Entity
 * Framework Core. A context built with injected options uses them as given; one built with the
 * parameterless constructor reads the "datastore" connection string from the application
 * configuration in OnConfiguring, passes it through AmaCrypt.Decrypt and configures the MySQL
 * provider with the result. OnModelCreating then sets, per entity, the table name, primary keys,
 * index names and the exact column names and MySQL column types, so generated SQL uses the
 * database's own names rather than EF's conventions. EF Core calls both overrides itself when the
 * context is first used, so callers only create the context and query or save through the DbSet
 * properties.
 */
using quaridex.HelperClasses;
using Microsoft.EntityFrameworkCore;

namespace quaridex.SyrotecDatastoreModels.Models
{
    /// <summary>
    /// Each DbSet is the query and save entry point for one table, while the column-level details
    /// live in OnModelCreating, so a new entity needs both a DbSet here and a mapping block there
    /// for its names to line up with the database.
    /// </summary>
    public class datastoreContext : DbContext
    {
        /// <summary>
        /// Leaves the options empty, so IsConfigured is false on first use and OnConfiguring
        /// supplies the provider and connection from configuration.
        /// </summary>
        public datastoreContext()
        {
        }

        /// <summary>
        /// Takes options from the caller, for example from dependency injection; when those options
        /// already name a provider, OnConfiguring skips its own setup.
        /// </summary>
        public datastoreContext(DbContextOptions<datastoreContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// The sets are virtual, so a subclass or test double can override them; the set names are
        /// only C# members and do not decide table names, which ToTable fixes below.
        /// </summary>
        public virtual DbSet<Aktion> Aktions { get; set; }
        public virtual DbSet<AllowLabel> AllowLabels { get; set; }
        public virtual DbSet<Allowing> Allowings { get; set; }
        public virtual DbSet<CountryDe> CountryDes { get; set; }
        public virtual DbSet<GeneralLog> GeneralLogs { get; set; }
        public virtual DbSet<GeneralParam> GeneralParams { get; set; }
        public virtual DbSet<MonitorMonitor> MonitorMonitors { get; set; }
        public virtual DbSet<MonitorRank> MonitorRanks { get; set; }
        public virtual DbSet<MonitorState> MonitorStates { get; set; }
        public virtual DbSet<MonitorTiming> MonitorTimings { get; set; }
        public virtual DbSet<Report> Reports { get; set; }
        public virtual DbSet<ReportJournalFav> ReportJournalFavs { get; set; }
        public virtual DbSet<SessionHandlerTable> SessionHandlerTables { get; set; }
        public virtual DbSet<Subblist> Subblists { get; set; }
        public virtual DbSet<Subvkb> Subvkbs { get; set; }
        public virtual DbSet<Zusatzverkauf> Zusatzverkaufs { get; set; }

        /// <summary>
        /// Runs when EF first needs the provider, before any query or save, and is the only place a
        /// connection is chosen for contexts built without options.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Without this guard, options passed through the second constructor would be
            // overridden by the configured connection string.
            if (!optionsBuilder.IsConfigured)
            {
                // The indexer on ConnectionStrings returns null when no entry named "datastore"
                // exists, so a missing entry surfaces here as a NullReferenceException on first
                // use; the stored text is handed to AmaCrypt.Decrypt and only its result reaches
                // UseMySQL.
                optionsBuilder.UseMySQL(AmaCrypt.Decrypt(System.Configuration.ConfigurationManager.ConnectionStrings["datastore"].ConnectionString));
            }
        }

        /// <summary>
        /// Builds the model that all DbSets use; each block below binds one entity to its table,
        /// and any property not mentioned keeps EF's conventional column name and type.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // No HasKey is given for this entity, so its key comes from EF Core's naming
            // convention rather than from this block.
            modelBuilder.Entity<Aktion>(entity =>
            {
                entity.ToTable("aktions");

                entity.Property(e => e.Aktionid)
                    .HasColumnName("aktionid")
                    .HasColumnType("int(11)");

                // aktion_von and aktion_bis are five-character strings, so whatever they hold is
                // kept as text and not as a date or time type.
                entity.Property(e => e.AktionBis)
                    .IsRequired()
                    .HasColumnName("aktion_bis")
                    .HasColumnType("varchar(5)");

                // IsRequired makes the column NOT NULL in the model; a null value is only rejected
                // by the database when SaveChanges runs, not when the property is set.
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

            // HasName("PRIMARY") matches the fixed name MySQL gives every primary key, so the
            // model's key name agrees with the database.
            modelBuilder.Entity<AllowLabel>(entity =>
            {
                entity.HasKey(e => e.Allowid)
                    .HasName("PRIMARY");

                entity.ToTable("allow_labels");

                entity.Property(e => e.Allowid)
                    .HasColumnName("allowid")
                    .HasColumnType("int(11)");

                // HasColumnType does not give EF a maximum length, so strings over 100 characters
                // are not caught in C# and are left to MySQL, which rejects or truncates them
                // depending on its SQL mode.
                entity.Property(e => e.Allowlabel1)
                    .IsRequired()
                    .HasColumnName("allowlabel")
                    .HasColumnType("varchar(100)");
            });

            // The key is the pair of Groupid and Allowing1, so one group can hold many allowing
            // values, but saving the same pair twice fails on the key.
            modelBuilder.Entity<Allowing>(entity =>
            {
                entity.HasKey(e => new { e.Groupid, e.Allowing1 })
                    .HasName("PRIMARY");

                entity.ToTable("allowings");

                // ValueGeneratedOnAdd marks this key part as filled by the database on insert;
                // when the property still holds its CLR default, EF leaves it out of the INSERT
                // and reads the stored value back.
                entity.Property(e => e.Groupid)
                    .HasColumnName("groupid")
                    .HasColumnType("int(11)")
                    .ValueGeneratedOnAdd();

                // A member may not share its enclosing type's name in C#, so the property carries
                // a suffix while the column keeps the plain name "allowing".
                entity.Property(e => e.Allowing1)
                    .HasColumnName("allowing")
                    .HasColumnType("int(11)");
            });

            // Apart from the unique Name index, the indexes declared here are non-unique, so the
            // model permits two rows with the same capital, domain or ISO code.
            modelBuilder.Entity<CountryDe>(entity =>
            {
                entity.ToTable("country_de");

                entity.HasIndex(e => e.Capital)
                    .HasName("Capital");

                entity.HasIndex(e => e.Domain)
                    .HasName("Domain");

                // The hyphenated names ISO-2 and ISO-3 are valid because EF quotes identifiers in
                // the SQL it generates.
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

                // With a database default, EF treats the column as generated on insert: if the
                // property still holds its CLR default when a row is added, the value is not sent
                // and MySQL stores 1 instead.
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

                // MySQL accepts only these seven strings for the column; nothing in this mapping
                // limits the value on the C# side, so other text fails or is altered only at the
                // database.
                entity.Property(e => e.Continent)
                    .IsRequired()
                    .HasColumnName("continent")
                    .HasColumnType("enum('Antarktika','Australien','Afrika','Nordamerika','Südamerika','Europa','Asien')");

                entity.Property(e => e.Currency)
                    .IsRequired()
                    .HasColumnName("currency")
                    .HasColumnType("varchar(5)");

                // datev has no IsRequired, so whether it may be null follows from the C# property
                // type alone.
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

                // The length limits here (3 for IOC, 2 and 3 for the ISO codes, 6 for domain, 10
                // for phone) exist only in the database column types, so EF sends longer values
                // unchanged.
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

            // Each log row has its own integer key, and logtime is a plain int(11) rather than a
            // datetime column, so any conversion to a date happens outside this mapping.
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

                // logtext allows at most 250 characters; a longer message is not shortened by EF
                // and meets MySQL's length handling on save.
                entity.Property(e => e.Logtext)
                    .IsRequired()
                    .HasColumnName("logtext")
                    .HasColumnType("varchar(250)");

                entity.Property(e => e.Logtime)
                    .HasColumnName("logtime")
                    .HasColumnType("int(11)");
            });

            // The table works as a string-keyed lookup: paramflag is the key, so each flag appears
            // once and Find on the set fetches its paramwert directly.
            modelBuilder.Entity<GeneralParam>(entity =>
            {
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

            // Monitors are keyed by an integer id and carry display, sorting and refresh settings
            // as separate columns.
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

                // The (11) after tinyint is only a MySQL display width and does not widen the
                // range, so the column still holds -128 to 127, or 0 to 255 if the database
                // declares it unsigned.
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

            // The key is the pair of article number and zone, so an article holds one rank per
            // zone, and a second rank for the same pair collides on the key.
            modelBuilder.Entity<MonitorRank>(entity =>
            {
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
                // States are keyed by their name string, so statenumber is an ordinary column that
                // the database does not require to be unique.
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

                // The state picture and workflow target are each stored twice, once plain and once
                // with the _schank suffix, as four separate required columns.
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
                // Rows are identified by table number, business date and table data id together;
                // the order given here is the order of the composite key EF uses, for example in
                // Find.
                entity.HasKey(e => new { e.Tablenumber, e.Businessdate, e.Tabledataid })
                    .HasName("PRIMARY");

                entity.ToTable("monitor_timings");

                // As with Groupid above, this key part is marked as generated on insert, so a CLR
                // default value is omitted from the INSERT and the database's value is read back.
                entity.Property(e => e.Tablenumber)
                    .HasColumnName("tablenumber")
                    .HasColumnType("int(11)")
                    .ValueGeneratedOnAdd();

                // businessdate is an int(11) and not a date type, so comparisons on it are
                // numeric.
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

                // The per-zone columns are plain integers with no relation configured, so EF does
                // not link them to MonitorRank or any other table.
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

            // The unique index named "rep" declares that no two reports share a name; a duplicate
            // is only refused by the database when changes are saved.
            modelBuilder.Entity<Report>(entity =>
            {
                entity.ToTable("reports");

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

            // The favourite filter columns are all required varchar(50), so a filter that is not
            // set must still be stored as some non-null string.
            modelBuilder.Entity<ReportJournalFav>(entity =>
            {
                entity.HasKey(e => e.FavId)
                    .HasName("PRIMARY");

                entity.ToTable("report_journal_favs");

                entity.Property(e => e.FavId)
                    .HasColumnName("fav_id")
                    .HasColumnType("int(11)");

                // fav_von and fav_bis are integers, unlike the string columns aktion_von and
                // aktion_bis in the Aktion table.
                entity.Property(e => e.FavBis)
                    .HasColumnName("fav_bis")
                    .HasColumnType("int(11)");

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

            // No HasKey is given, so the key comes from EF Core's naming convention; the id column
            // is a string of up to 255 characters.
            modelBuilder.Entity<SessionHandlerTable>(entity =>
            {
                entity.ToTable("session_handler_table");

                entity.Property(e => e.Id)
                    .HasColumnName("id")
                    .HasColumnType("varchar(255)");

                // mediumtext holds up to 16,777,215 bytes, far more than the varchar columns
                // elsewhere in this model.
                entity.Property(e => e.Data)
                    .IsRequired()
                    .HasColumnName("data")
                    .HasColumnType("mediumtext");

                entity.Property(e => e.Timestamp)
                    .HasColumnName("timestamp")
                    .HasColumnType("int(11)");
            });

            // The list is keyed by the 29-character cEpan string, so each value appears at most
            // once.
            modelBuilder.Entity<Subblist>(entity =>
            {
                entity.HasKey(e => e.CEpan)
                    .HasName("PRIMARY");

                entity.ToTable("subblist");

                // The database default for the key is declared with HasDefaultValueSql, which EF
                // treats as a value the database may supply on insert.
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
                // A sale line is identified by five columns together, from sale time down to block
                // position, so two lines on the same receipt differ only in iBlockPos.
                entity.HasKey(e => new { e.TSalesTime, e.CDeviceNo, e.CCashierNo, e.CReceiptNo, e.IBlockPos })
                    .HasName("PRIMARY");

                entity.ToTable("subvkb");

                // Each of the five key columns has a database default, so EF regards them as
                // generated on insert.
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

                // This cEPAN column has the same type as the key of subblist, but no relationship
                // between the two tables is configured, so EF provides no navigation or join
                // between them.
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

                // Single and total prices are stored as whole numbers in int(11) columns; any
                // scaling to currency units happens outside this mapping.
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

            // Keyed by meccodeid, so each code has at most one row holding four tinyint(1) flags.
            modelBuilder.Entity<Zusatzverkauf>(entity =>
            {
                entity.HasKey(e => e.Meccodeid)
                    .HasName("PRIMARY");

                entity.ToTable("zusatzverkauf");

                entity.Property(e => e.Meccodeid)
                    .HasColumnName("meccodeid")
                    .HasColumnType("int(11)");

                // tinyint(1) columns map to small integer or bool properties depending on their C#
                // type; the (1) is a display width and does not restrict the stored range.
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
        }
    }
}
