/*
 * Defines the organization entity that Entity Framework Core maps: an int key, a one-to-one
 * self-link through that key, and one navigation collection for each related entity type. The
 * constructor gives every collection except the Autotenderassociation pair a fresh empty HashSet.
 * Loading from the database then adds related rows into those same sets. Tables that link two
 * organizations appear as paired Organization1 and Organization2 collections, one per foreign key
 * column. With nullable analysis disabled below, the compiler warns about none of these reference
 * properties being null.
 */
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    /// <summary>
    /// Root of the data model: every other entity here carries an OrganizationId and is reached
    /// from one of these collections, so deleting or re-keying an organization affects all of them.
    /// </summary>
    public class Organization
    {
        /// <summary>
        /// Every collection starts as an empty HashSet so callers can add or enumerate children on
        /// a new organization without null checks; Entity Framework Core fills the same instances
        /// when it loads related rows.
        /// </summary>
        public Organization()
        {
            // Sets use reference equality unless an entity overrides Equals, so adding the same
            // object twice is ignored but two objects with the same Id are both kept.
            Acfinstances = new HashSet<Acfinstance>();
            // The property is named Amadeussessions while its elements are Syrotecsession, so a
            // search by the type name will not find it; code that loads or includes this
            // navigation by name must use the property name exactly.
            Amadeussessions = new HashSet<Syrotecsession>();
            // C# runs an object initializer after this constructor, so a caller writing new
            // Organization { Cancellationreasons = someList } replaces the empty set assigned here
            // with its own collection, whatever type that collection is.
            Cancellationreasons = new HashSet<Cancellationreason>();
            // Categories holds only Category entities; Detailcategory, Grosscategory,
            // Financecategory and Tagcategory each have their own separate set below, so gathering
            // every kind of category for one organization means reading several collections.
            Categories = new HashSet<Category>();
            // Association tables that link two organizations appear twice, once per foreign key
            // column; each side needs its own collection so Entity Framework Core can tell the two
            // relationships apart.
            ChainassociationOrganization1 = new HashSet<Chainassociation>();
            // A Chainassociation row whose two foreign keys both hold this organization's Id can
            // be reached from both sets of the pair, so code that walks both sides and merges the
            // results can meet the same row twice.
            ChainassociationOrganization2 = new HashSet<Chainassociation>();
            // Each constructor call creates new HashSet objects, so two organizations never share
            // a collection instance; adding a log to one organization's set leaves every other
            // organization's sets unchanged.
            Changejournallogs = new HashSet<Changejournallog>();
            Closebusinesslogs = new HashSet<Closebusinesslog>();
            Coursedefinitionentries = new HashSet<Coursedefinitionentry>();
            Coursedefinitions = new HashSet<Coursedefinition>();
            Ddweakcredits = new HashSet<Ddweakcredit>();
            Debitors = new HashSet<Debitor>();
            Detailcategories = new HashSet<Detailcategory>();
            Deviceproperties = new HashSet<Deviceproperty>();
            // Live rows and archive rows are separate entity types with separate sets, and loading
            // one set never brings in rows of the other; a check that must cover both has to read
            // Documentrunningnumbers and Documentrunningnumbersarchives.
            Documentrunningnumbers = new HashSet<Documentrunningnumber>();
            Documentrunningnumbersarchives = new HashSet<Documentrunningnumbersarchive>();
            Documents = new HashSet<Document>();
            Documentsectionformats = new HashSet<Documentsectionformat>();
            Documentsections = new HashSet<Documentsection>();
            Documenttemplates = new HashSet<Documenttemplate>();
            Drinkdispenserrecipes = new HashSet<Drinkdispenserrecipe>();
            Elpayslips = new HashSet<Elpayslip>();
            Emailaddresses = new HashSet<Emailaddress>();
            Financecategories = new HashSet<Financecategory>();
            Financeextendedinfoes = new HashSet<Financeextendedinfo>();
            Financetypes = new HashSet<Financetype>();
            // Which of the two Financialserviceproviderassociation sets holds a row depends only
            // on which of its two organization foreign keys carries this organization's Id.
            FinancialserviceproviderassociationOrganization1 = new HashSet<Financialserviceproviderassociation>();
            FinancialserviceproviderassociationOrganization2 = new HashSet<Financialserviceproviderassociation>();
            Financialserviceproviders = new HashSet<Financialserviceprovider>();
            Floatingguestchecknumbers = new HashSet<Floatingguestchecknumber>();
            Formats = new HashSet<Format>();
            Grosscategories = new HashSet<Grosscategory>();
            // Groups is the principal side of Permission.GroupId, so every Permission reachable
            // through Permissions also needs a group to point at; removing a group that
            // permissions still reference leaves them with a key whose outcome on save depends on
            // the configured delete behavior.
            Groups = new HashSet<Group>();
            // Guests and Replications also appear in each Peripheralequipmentdevice's own sets, so
            // one Guest or Replication can be reached both from this organization and from a
            // device.
            Guests = new HashSet<Guest>();
            Inhousecardgroups = new HashSet<Inhousecardgroup>();
            Inhousecardroles = new HashSet<Inhousecardrole>();
            InhousecardrolesInhousecardgroupOrganization1 = new HashSet<InhousecardrolesInhousecardgroup>();
            InhousecardrolesInhousecardgroupOrganization2 = new HashSet<InhousecardrolesInhousecardgroup>();
            Inhousecards = new HashSet<Inhousecard>();
            Juristicpersonroles = new HashSet<Juristicpersonrole>();
            JuristicpersonrolesJuristicpersonOrganization1 = new HashSet<JuristicpersonrolesJuristicperson>();
            JuristicpersonrolesJuristicpersonOrganization2 = new HashSet<JuristicpersonrolesJuristicperson>();
            Juristicpersons = new HashSet<Juristicperson>();
            JuristicpersonsNaturalpersonOrganization1 = new HashSet<JuristicpersonsNaturalperson>();
            JuristicpersonsNaturalpersonOrganization2 = new HashSet<JuristicpersonsNaturalperson>();
            // The properties are spelled Macroes, Financeextendedinfoes and Printerruntimeinfoes;
            // a string-based reference to a navigation, such as Include with a name, must use that
            // spelling or it fails to resolve at run time.
            Macroes = new HashSet<Macro>();
            Meccodegroups = new HashSet<Meccodegroup>();
            Meccodes = new HashSet<Meccode>();
            MeccodesSalesarticleOrganization1 = new HashSet<MeccodesSalesarticle>();
            MeccodesSalesarticleOrganization2 = new HashSet<MeccodesSalesarticle>();
            Menucards = new HashSet<Menucard>();
            MenucardsSiteOrganization1 = new HashSet<MenucardsSite>();
            MenucardsSiteOrganization2 = new HashSet<MenucardsSite>();
            // Monitoringstate, Slipstate, Printerruntimeinfo, Tabledata, Tableheader and
            // Timereportingentry each come with a separate archive type and set, so a query that
            // must cover both live and archived rows has to read two collections.
            Monitoringstatearchives = new HashSet<Monitoringstatearchive>();
            Monitoringstates = new HashSet<Monitoringstate>();
            Naturalpersonpins = new HashSet<Naturalpersonpin>();
            Naturalpersonroles = new HashSet<Naturalpersonrole>();
            NaturalpersonrolesNaturalpersonOrganization1 = new HashSet<NaturalpersonrolesNaturalperson>();
            NaturalpersonrolesNaturalpersonOrganization2 = new HashSet<NaturalpersonrolesNaturalperson>();
            Naturalpersons = new HashSet<Naturalperson>();
            Nextjobs = new HashSet<Nextjob>();
            Operationsprofiles = new HashSet<Operationsprofile>();
            // Each Peripheralequipmentdevice also has non-nullable AcfId and
            // PeripheralequipmentdevicetypeId values, so adding a device to this set lets its
            // OrganizationId be filled on save but leaves those two keys at 0 until a caller sets
            // them.
            Peripheralequipmentdevices = new HashSet<Peripheralequipmentdevice>();
            // A Permission added here also carries a required GroupId; if left unset it stays 0,
            // so the permission points at group 0 rather than at any group in Groups.
            Permissions = new HashSet<Permission>();
            // A Persistentmap row keeps its whole map in one string, so changing a single entry
            // means rewriting and saving that full string.
            Persistentmaps = new HashSet<Persistentmap>();
            // Plunumbers also appear under each Plulist, whose own constructor gives every list a
            // separate empty set, so the same Plunumber can be reached from the organization and
            // from its list.
            Plulists = new HashSet<Plulist>();
            Plunumbers = new HashSet<Plunumber>();
            Postaladdresses = new HashSet<Postaladdress>();
            Priceformulas = new HashSet<Priceformula>();
            Pricelevels = new HashSet<Pricelevel>();
            Pricelevelsequences = new HashSet<Pricelevelsequence>();
            Printerdevices = new HashSet<Printerdevice>();
            Printerruntimeinfoarchives = new HashSet<Printerruntimeinfoarchive>();
            Printerruntimeinfoes = new HashSet<Printerruntimeinfo>();
            Pushmessages = new HashSet<Pushmessage>();
            Recipes = new HashSet<Recipe>();
            Replications = new HashSet<Replication>();
            Reservations = new HashSet<Reservation>();
            Salesarticleddmodes = new HashSet<Salesarticleddmode>();
            Salesarticleprices = new HashSet<Salesarticleprice>();
            Salesarticlerecipeitems = new HashSet<Salesarticlerecipeitem>();
            Salesarticles = new HashSet<Salesarticle>();
            Salesarticletransfers = new HashSet<Salesarticletransfer>();
            Sections = new HashSet<Section>();
            Sites = new HashSet<Site>();
            Slipstatearchives = new HashSet<Slipstatearchive>();
            Slipstates = new HashSet<Slipstate>();
            Sortorders = new HashSet<Sortorder>();
            Sortordersequences = new HashSet<Sortordersequence>();
            Splitjournals = new HashSet<Splitjournal>();
            Stockarticledetails = new HashSet<Stockarticledetail>();
            Stockarticlegroups = new HashSet<Stockarticlegroup>();
            Stockarticlerecipeitems = new HashSet<Stockarticlerecipeitem>();
            Stockarticles = new HashSet<Stockarticle>();
            Stockarticlesupergroups = new HashSet<Stockarticlesupergroup>();
            Stockarticleunits = new HashSet<Stockarticleunit>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
            Tableheaderarchives = new HashSet<Tableheaderarchive>();
            Tableheaders = new HashSet<Tableheader>();
            Tableprofileassociations = new HashSet<Tableprofileassociation>();
            Tagcategories = new HashSet<Tagcategory>();
            Tags = new HashSet<Tag>();
            // TagsSalesarticleprice, Tenderassociation, Tenderexclusiveassociation and
            // Tendermecassociation each get two sets here; these lines are what keep both sides of
            // each pair non-null on a new instance.
            TagsSalesarticlepriceOrganization1 = new HashSet<TagsSalesarticleprice>();
            TagsSalesarticlepriceOrganization2 = new HashSet<TagsSalesarticleprice>();
            TenderassociationOrganization1 = new HashSet<Tenderassociation>();
            TenderassociationOrganization2 = new HashSet<Tenderassociation>();
            TenderexclusiveassociationOrganization1 = new HashSet<Tenderexclusiveassociation>();
            TenderexclusiveassociationOrganization2 = new HashSet<Tenderexclusiveassociation>();
            TendermecassociationOrganization1 = new HashSet<Tendermecassociation>();
            TendermecassociationOrganization2 = new HashSet<Tendermecassociation>();
            Terminalpins = new HashSet<Terminalpin>();
            Terminals = new HashSet<Terminal>();
            Timereportingentries = new HashSet<Timereportingentry>();
            Timereportingentriesarchives = new HashSet<Timereportingentriesarchive>();
            Timeruleactions = new HashSet<Timeruleaction>();
            Timerules = new HashSet<Timerule>();
            Triggers = new HashSet<Trigger>();
            Users = new HashSet<User>();
            Vatchangejournals = new HashSet<Vatchangejournal>();
            Vats = new HashSet<Vat>();
            Virtualdocuments = new HashSet<Virtualdocument>();
            VouchersSalesarticleOrganization1 = new HashSet<VouchersSalesarticle>();
            VouchersSalesarticleOrganization2 = new HashSet<VouchersSalesarticle>();
            Voucherslocals = new HashSet<Voucherslocal>();
            Vouchertransactions = new HashSet<Vouchertransaction>();
            Waiterbalances = new HashSet<Waiterbalance>();
            Waiterroles = new HashSet<Waiterrole>();
            Waiters = new HashSet<Waiter>();
            Waiterteaminstances = new HashSet<Waiterteaminstance>();
            Waiterteammemberships = new HashSet<Waiterteammembership>();
            Waiterteamroles = new HashSet<Waiterteamrole>();
            // After this last assignment, every collection property is an empty HashSet except the
            // Autotenderassociation pair; the single navigations IdNavigation and
            // InverseIdNavigation also stay null until loaded or assigned.
            Waiterteams = new HashSet<Waiterteam>();
        }

        /// <summary>
        /// Primary key; the other entities refer to it through their OrganizationId.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Self-reference on the primary key: this organization's Id is also a foreign key to
        /// another organization row, and InverseIdNavigation is the opposite end of that same
        /// one-to-one link.
        /// </summary>
        public virtual Organization IdNavigation { get; set; }
        /// <summary>
        /// Null when no other organization points at this one through its Id.
        /// </summary>
        public virtual Organization InverseIdNavigation { get; set; }
        /// <summary>
        /// Because the constructor fills these with empty sets, an empty collection on a loaded
        /// organization can mean either that no rows exist or that the navigation was never loaded.
        /// Entity Framework Core fills it through Include, explicit loading, or lazy-loading
        /// proxies, which the virtual modifier allows if they are enabled.
        /// </summary>
        public virtual ICollection<Acfinstance> Acfinstances { get; set; }
        public virtual ICollection<Syrotecsession> Amadeussessions { get; set; }
        public virtual ICollection<Cancellationreason> Cancellationreasons { get; set; }
        /// <summary>
        /// Setters are public, so assigning null here discards the constructor's set, and later Add
        /// or foreach calls on this property throw a NullReferenceException.
        /// </summary>
        public virtual ICollection<Category> Categories { get; set; }
        /// <summary>
        /// Pairs named Organization1 and Organization2 must be kept matched to their foreign key
        /// columns in the model configuration; swapping them reverses the direction of every such
        /// link.
        /// </summary>
        public virtual ICollection<Chainassociation> ChainassociationOrganization1 { get; set; }
        /// <summary>
        /// Adding a Chainassociation to this set and saving lets Entity Framework Core write this
        /// organization's Id into the foreign key configured for the second side, while the first
        /// side's key must be set on its own.
        /// </summary>
        public virtual ICollection<Chainassociation> ChainassociationOrganization2 { get; set; }
        /// <summary>
        /// Unlike the other collections, these two are not created in the constructor, so they stay
        /// null on a new instance until Entity Framework Core loads them or a caller assigns them.
        /// </summary>
        public virtual ICollection<Autotenderassociation> AutotenderassociationOrganization1 { get; set; }
        public virtual ICollection<Autotenderassociation> AutotenderassociationOrganization2 { get; set; }
        public virtual ICollection<Changejournallog> Changejournallogs { get; set; }
        public virtual ICollection<Closebusinesslog> Closebusinesslogs { get; set; }
        public virtual ICollection<Coursedefinitionentry> Coursedefinitionentries { get; set; }
        public virtual ICollection<Coursedefinition> Coursedefinitions { get; set; }
        public virtual ICollection<Ddweakcredit> Ddweakcredits { get; set; }
        public virtual ICollection<Debitor> Debitors { get; set; }
        public virtual ICollection<Detailcategory> Detailcategories { get; set; }
        public virtual ICollection<Deviceproperty> Deviceproperties { get; set; }
        public virtual ICollection<Documentrunningnumber> Documentrunningnumbers { get; set; }
        public virtual ICollection<Documentrunningnumbersarchive> Documentrunningnumbersarchives { get; set; }
        public virtual ICollection<Document> Documents { get; set; }
        public virtual ICollection<Documentsectionformat> Documentsectionformats { get; set; }
        public virtual ICollection<Documentsection> Documentsections { get; set; }
        public virtual ICollection<Documenttemplate> Documenttemplates { get; set; }
        public virtual ICollection<Drinkdispenserrecipe> Drinkdispenserrecipes { get; set; }
        public virtual ICollection<Elpayslip> Elpayslips { get; set; }
        public virtual ICollection<Emailaddress> Emailaddresses { get; set; }
        public virtual ICollection<Financecategory> Financecategories { get; set; }
        public virtual ICollection<Financeextendedinfo> Financeextendedinfoes { get; set; }
        public virtual ICollection<Financetype> Financetypes { get; set; }
        public virtual ICollection<Financialserviceproviderassociation> FinancialserviceproviderassociationOrganization1 { get; set; }
        public virtual ICollection<Financialserviceproviderassociation> FinancialserviceproviderassociationOrganization2 { get; set; }
        public virtual ICollection<Financialserviceprovider> Financialserviceproviders { get; set; }
        public virtual ICollection<Floatingguestchecknumber> Floatingguestchecknumbers { get; set; }
        public virtual ICollection<Format> Formats { get; set; }
        public virtual ICollection<Grosscategory> Grosscategories { get; set; }
        public virtual ICollection<Group> Groups { get; set; }
        public virtual ICollection<Guest> Guests { get; set; }
        public virtual ICollection<Inhousecardgroup> Inhousecardgroups { get; set; }
        public virtual ICollection<Inhousecardrole> Inhousecardroles { get; set; }
        public virtual ICollection<InhousecardrolesInhousecardgroup> InhousecardrolesInhousecardgroupOrganization1 { get; set; }
        public virtual ICollection<InhousecardrolesInhousecardgroup> InhousecardrolesInhousecardgroupOrganization2 { get; set; }
        public virtual ICollection<Inhousecard> Inhousecards { get; set; }
        public virtual ICollection<Juristicpersonrole> Juristicpersonroles { get; set; }
        public virtual ICollection<JuristicpersonrolesJuristicperson> JuristicpersonrolesJuristicpersonOrganization1 { get; set; }
        public virtual ICollection<JuristicpersonrolesJuristicperson> JuristicpersonrolesJuristicpersonOrganization2 { get; set; }
        public virtual ICollection<Juristicperson> Juristicpersons { get; set; }
        public virtual ICollection<JuristicpersonsNaturalperson> JuristicpersonsNaturalpersonOrganization1 { get; set; }
        public virtual ICollection<JuristicpersonsNaturalperson> JuristicpersonsNaturalpersonOrganization2 { get; set; }
        public virtual ICollection<Macro> Macroes { get; set; }
        public virtual ICollection<Meccodegroup> Meccodegroups { get; set; }
        public virtual ICollection<Meccode> Meccodes { get; set; }
        public virtual ICollection<MeccodesSalesarticle> MeccodesSalesarticleOrganization1 { get; set; }
        public virtual ICollection<MeccodesSalesarticle> MeccodesSalesarticleOrganization2 { get; set; }
        public virtual ICollection<Menucard> Menucards { get; set; }
        public virtual ICollection<MenucardsSite> MenucardsSiteOrganization1 { get; set; }
        public virtual ICollection<MenucardsSite> MenucardsSiteOrganization2 { get; set; }
        public virtual ICollection<Monitoringstatearchive> Monitoringstatearchives { get; set; }
        public virtual ICollection<Monitoringstate> Monitoringstates { get; set; }
        public virtual ICollection<Naturalpersonpin> Naturalpersonpins { get; set; }
        public virtual ICollection<Naturalpersonrole> Naturalpersonroles { get; set; }
        public virtual ICollection<NaturalpersonrolesNaturalperson> NaturalpersonrolesNaturalpersonOrganization1 { get; set; }
        public virtual ICollection<NaturalpersonrolesNaturalperson> NaturalpersonrolesNaturalpersonOrganization2 { get; set; }
        public virtual ICollection<Naturalperson> Naturalpersons { get; set; }
        public virtual ICollection<Nextjob> Nextjobs { get; set; }
        public virtual ICollection<Operationsprofile> Operationsprofiles { get; set; }
        public virtual ICollection<Peripheralequipmentdevice> Peripheralequipmentdevices { get; set; }
        public virtual ICollection<Permission> Permissions { get; set; }
        public virtual ICollection<Persistentmap> Persistentmaps { get; set; }
        /// <summary>
        /// A Plulist added here with no Number keeps 0, so two such lists in one organization both
        /// carry number 0 unless callers assign distinct values.
        /// </summary>
        public virtual ICollection<Plulist> Plulists { get; set; }
        public virtual ICollection<Plunumber> Plunumbers { get; set; }
        public virtual ICollection<Postaladdress> Postaladdresses { get; set; }
        public virtual ICollection<Priceformula> Priceformulas { get; set; }
        public virtual ICollection<Pricelevel> Pricelevels { get; set; }
        public virtual ICollection<Pricelevelsequence> Pricelevelsequences { get; set; }
        public virtual ICollection<Printerdevice> Printerdevices { get; set; }
        public virtual ICollection<Printerruntimeinfoarchive> Printerruntimeinfoarchives { get; set; }
        public virtual ICollection<Printerruntimeinfo> Printerruntimeinfoes { get; set; }
        public virtual ICollection<Pushmessage> Pushmessages { get; set; }
        public virtual ICollection<Recipe> Recipes { get; set; }
        public virtual ICollection<Replication> Replications { get; set; }
        public virtual ICollection<Reservation> Reservations { get; set; }
        public virtual ICollection<Salesarticleddmode> Salesarticleddmodes { get; set; }
        public virtual ICollection<Salesarticleprice> Salesarticleprices { get; set; }
        public virtual ICollection<Salesarticlerecipeitem> Salesarticlerecipeitems { get; set; }
        public virtual ICollection<Salesarticle> Salesarticles { get; set; }
        public virtual ICollection<Salesarticletransfer> Salesarticletransfers { get; set; }
        public virtual ICollection<Section> Sections { get; set; }
        public virtual ICollection<Site> Sites { get; set; }
        public virtual ICollection<Slipstatearchive> Slipstatearchives { get; set; }
        public virtual ICollection<Slipstate> Slipstates { get; set; }
        public virtual ICollection<Sortorder> Sortorders { get; set; }
        public virtual ICollection<Sortordersequence> Sortordersequences { get; set; }
        public virtual ICollection<Splitjournal> Splitjournals { get; set; }
        public virtual ICollection<Stockarticledetail> Stockarticledetails { get; set; }
        public virtual ICollection<Stockarticlegroup> Stockarticlegroups { get; set; }
        public virtual ICollection<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        public virtual ICollection<Stockarticle> Stockarticles { get; set; }
        public virtual ICollection<Stockarticlesupergroup> Stockarticlesupergroups { get; set; }
        public virtual ICollection<Stockarticleunit> Stockarticleunits { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
        public virtual ICollection<Tableheaderarchive> Tableheaderarchives { get; set; }
        public virtual ICollection<Tableheader> Tableheaders { get; set; }
        public virtual ICollection<Tableprofileassociation> Tableprofileassociations { get; set; }
        public virtual ICollection<Tagcategory> Tagcategories { get; set; }
        public virtual ICollection<Tag> Tags { get; set; }
        public virtual ICollection<TagsSalesarticleprice> TagsSalesarticlepriceOrganization1 { get; set; }
        public virtual ICollection<TagsSalesarticleprice> TagsSalesarticlepriceOrganization2 { get; set; }
        public virtual ICollection<Tenderassociation> TenderassociationOrganization1 { get; set; }
        public virtual ICollection<Tenderassociation> TenderassociationOrganization2 { get; set; }
        public virtual ICollection<Tenderexclusiveassociation> TenderexclusiveassociationOrganization1 { get; set; }
        public virtual ICollection<Tenderexclusiveassociation> TenderexclusiveassociationOrganization2 { get; set; }
        public virtual ICollection<Tendermecassociation> TendermecassociationOrganization1 { get; set; }
        public virtual ICollection<Tendermecassociation> TendermecassociationOrganization2 { get; set; }
        public virtual ICollection<Terminalpin> Terminalpins { get; set; }
        public virtual ICollection<Terminal> Terminals { get; set; }
        public virtual ICollection<Timereportingentry> Timereportingentries { get; set; }
        public virtual ICollection<Timereportingentriesarchive> Timereportingentriesarchives { get; set; }
        public virtual ICollection<Timeruleaction> Timeruleactions { get; set; }
        public virtual ICollection<Timerule> Timerules { get; set; }
        public virtual ICollection<Trigger> Triggers { get; set; }
        public virtual ICollection<User> Users { get; set; }
        public virtual ICollection<Vatchangejournal> Vatchangejournals { get; set; }
        public virtual ICollection<Vat> Vats { get; set; }
        public virtual ICollection<Virtualdocument> Virtualdocuments { get; set; }
        public virtual ICollection<VouchersSalesarticle> VouchersSalesarticleOrganization1 { get; set; }
        public virtual ICollection<VouchersSalesarticle> VouchersSalesarticleOrganization2 { get; set; }
        public virtual ICollection<Voucherslocal> Voucherslocals { get; set; }
        public virtual ICollection<Vouchertransaction> Vouchertransactions { get; set; }
        public virtual ICollection<Waiterbalance> Waiterbalances { get; set; }
        public virtual ICollection<Waiterrole> Waiterroles { get; set; }
        public virtual ICollection<Waiter> Waiters { get; set; }
        public virtual ICollection<Waiterteaminstance> Waiterteaminstances { get; set; }
        public virtual ICollection<Waiterteammembership> Waiterteammemberships { get; set; }
        public virtual ICollection<Waiterteamrole> Waiterteamroles { get; set; }
        /// <summary>
        /// A collection property added to this class starts null on new instances unless the
        /// constructor also assigns it; only the properties with a matching assignment above start
        /// as an empty set.
        /// </summary>
        public virtual ICollection<Waiterteam> Waiterteams { get; set; }
    }
}
