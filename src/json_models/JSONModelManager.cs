/*
 * Turns stored master-data and log records into JSON model objects for export, with one public
 * method per kind of record. Each method asks a data-access singleton for its rows and wraps every
 * row in the matching *_json type through that type's constructor. It collects them into a new
 * list in the order the rows arrived. The fields here are static and read-only, so the methods can
 * be called in any order. A few methods narrow or extend their rows: by id bounds, by
 * organization, by an archive counter, or by a waiter lookup per entry.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.DAL.daos.impl;
using quaridex.DAL.DAOs.Impl;
using quaridex.DAL.DTOs.Impl;
using quaridex.DAL.dtos.impl;
using quaridex.json_models.stammdaten;
using NLog;

namespace quaridex.json_models
{
    public partial class JSONModelManager
    {

        /// <summary>
        /// Single shared manager, built when the type is first initialized; together with the
        /// private constructor it makes GetInstance hand back this same object on every call.
        /// </summary>
        private static readonly JSONModelManager _instance = new JSONModelManager();
        /// <summary>
        /// NLog logger named after this class, fetched once and shared by all instances and calls.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Private so no code outside the class can create a second manager; callers go through
        /// GetInstance.
        /// </summary>
        private JSONModelManager()
        {
        }

        /// <summary>
        /// No lazy creation or locking is needed because the static field is already set before
        /// this method can first run.
        /// </summary>
        public static JSONModelManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Builds one article_import_json per row returned by SalesArticleDAO.ReadAll, keeping the
        /// DAO's order. The other List_ methods below follow this same read-wrap-collect shape
        /// unless their comments say otherwise.
        /// </summary>
        public List<article_import_json> List_articles()
        {
            // A new list on each call, so a caller can add to or clear it without changing what
            // later calls return.
            var results = new List<article_import_json>();
            var articles = SalesArticleDAO.GetInstance().ReadAll();

            // Iterates a list materialized from the DAO result, so every row is read before the
            // first JSON object is built.
            foreach (var item in articles.ToList())
            {
               // The JSON type's constructor does the field mapping; this loop only decides which
               // rows are wrapped and in what order.
               article_import_json article_JsonObj = new article_import_json(item);

                results.Add(article_JsonObj);
            }
            // With no rows the loop never runs and an empty list comes back, not null.
            return results;
        }
        /// <summary>
        /// Each category row maps to exactly one category_json, so the result count equals the row
        /// count returned by ReadAll.
        /// </summary>
        public List<stammdaten.category_json> List_categories()
        {
            var results = new List<category_json>();
            var categories = CategoryDAO.GetInstance().ReadAll();

            foreach (var category in categories.ToList())
            {
                var category_json = new category_json(category);

                results.Add(category_json);
            }
            return results;
        }
        /// <summary>
        /// Unlike the plain ReadAll methods, maxID and limit are passed unchanged to
        /// ReadAllWithHigherId, so that call alone decides which rows are included and how many.
        /// </summary>
        public List<stammdaten.closeBusinesslog> List_closeBusinesslog(int maxID, int limit)
        {
            var results = new List<closeBusinesslog>();
            var closeBusinesslogs = CloseBusinesslogDAO.GetInstance().ReadAllWithHigherId(maxID, limit);

            // One closeBusinesslog per returned row, so any cap from limit carries straight
            // through to the size of the result.
            foreach (var item in closeBusinesslogs.ToList())
            {
                var _JsonObj = new closeBusinesslog(item);
                results.Add(_JsonObj);
            }
            return results;
        }
        /// <summary>
        /// Course definitions and their entries are listed by two separate methods; a caller
        /// needing both must call each, and the order of the two calls does not matter.
        /// </summary>
        public List<coursedefinition_json> List_coursedefinitions()
        {
            var results = new List<coursedefinition_json>();
            var coursedefinitions = CourseDefinitionDAO.GetInstance().ReadAll();

            foreach (var item in coursedefinitions.ToList())
            {
                var coursedefinition_json = new coursedefinition_json(item);

                results.Add(coursedefinition_json);
            }
            return results;
        }
        /// <summary>
        /// Entries come from CourseDefinitionEntryDAO without any grouping by definition; the rows
        /// stay in whatever order the DAO returns them.
        /// </summary>
        public List<coursedefinitionentry_json> List_coursedefinitionsentries()
        {
            var results = new List<coursedefinitionentry_json>();
            var coursedefinitionentries = CourseDefinitionEntryDAO.GetInstance().ReadAll();

            foreach (var item in coursedefinitionentries.ToList())
            {
                var coursedefinitionentry_json = new coursedefinitionentry_json(item);

                results.Add(coursedefinitionentry_json);
            }
            return results;
        }
        public List<detailcategory_json> List_detailcategories()
        {
            var results = new List<detailcategory_json>();
            var detailcategories = DetailCategoryDAO.GetInstance().ReadAll();

            foreach (var item in detailcategories.ToList())
            {
                var detailcategory_json = new detailcategory_json(item);

                results.Add(detailcategory_json);
            }
            return results;
        }
        /// <summary>
        /// Every document row is included; this method applies no filter of its own.
        /// </summary>
        public List<document_json> List_documents()
        {
            var results = new List<document_json>();
            var documents = DocumentDAO.GetInstance().ReadAll();

            foreach (var item in documents.ToList())
            {
                var document_json = new document_json(item);

                results.Add(document_json);
            }
            return results;
        }
        /// <summary>
        /// Finance categories and finance types are read from two separate DAOs and returned as
        /// independent lists.
        /// </summary>
        public List<financecategory_json> List_financecategories()
        {
            var results = new List<financecategory_json>();
            var financecategories = FinanceCategoryDAO.GetInstance().ReadAll();
            foreach (var item in financecategories.ToList())
            {
                var financecategory_json = new financecategory_json(item);
                results.Add(financecategory_json);
            }
            return results;
        }
        public List<financetype_json> List_financetypes()
        {
            var results = new List<financetype_json>();
            var financetypes = FinanceTypeDAO.GetInstance().ReadAll();
            foreach (var item in financetypes.ToList())
            {
                var financetype_json = new financetype_json(item);
                results.Add(financetype_json);
            }
            return results;
        }
        public List<grosscategory_json> List_grosscategories()
        {
            var results = new List<grosscategory_json>();
            var grosscategories = GrossCategoryDAO.GetInstance().ReadAll();

            foreach (var item in grosscategories.ToList())
            {
                var grosscategory_json = new grosscategory_json(item);
                results.Add(grosscategory_json);
            }
            return results;
        }
        /// <summary>
        /// Same shape as the others, but the loop enumerates the DAO result directly instead of a
        /// ToList copy. The output matches the other methods as long as that result is not changed
        /// while the loop runs.
        /// </summary>
        public List<meccode_json> List_meccodes()
        {
            var results = new List<meccode_json>();
            var meccodes = MeccodeDAO.GetInstance().ReadAll();

            foreach (var item in meccodes)
            {
                var meccode_json = new meccode_json(item);
                results.Add(meccode_json);
            }
            return results;
        }
        /// <summary>
        /// Meccode groups are listed apart from the meccodes above; both lists come from their own
        /// DAO and are not joined here.
        /// </summary>
        public List<meccodegroup_json> List_mecgroups()
        {
            var results = new List<meccodegroup_json>();
            var meccodegroups = MeccodeGroupDAO.GetInstance().ReadAll();

            foreach (var item in meccodegroups.ToList())
            {
                var meccodegroup_json = new meccodegroup_json(item);
                results.Add(meccodegroup_json);
            }
            return results;
        }
        public List<menucard_json> List_menucards()
        {
            var results = new List<menucard_json>();
            var menucards = MenuCardDAO.GetInstance().ReadAll();

            foreach (var item in menucards.ToList())
            {
                var menucard_json = new menucard_json(item);
                results.Add(menucard_json);
            }
            return results;
        }
        /// <summary>
        /// Price levels, price formulas and prices each come from their own DAO, so the three lists
        /// are built independently.
        /// </summary>
        public List<pricelevel_json> List_pricelevels()
        {
            var results = new List<pricelevel_json>();
            var pricelevels = PriceLevelDAO.GetInstance().ReadAll();

            foreach (var item in pricelevels.ToList())
            {
                var pricelevel_json = new pricelevel_json(item);
                results.Add(pricelevel_json);
            }
            return results;
        }
        public List<priceformula_json> List_priceformulas()
        {
            var results = new List<priceformula_json>();
            var priceformulas = PriceFormulaDAO.GetInstance().ReadAll();

            foreach (var item in priceformulas.ToList())
            {
                var priceformula_json = new priceformula_json(item);
                results.Add(priceformula_json);
            }
            return results;
        }
        /// <summary>
        /// Each SalesArticlePriceDAO row becomes one article_price_json; the rows are not grouped
        /// by article here.
        /// </summary>
        public List<article_price_json> List_prices()
        {
            var results = new List<article_price_json>();
            var salesarticleprices = SalesArticlePriceDAO.GetInstance().ReadAll();

            foreach (var item in salesarticleprices.ToList())
            {
                var article_price_json = new article_price_json(item);
                results.Add(article_price_json);
            }
            return results;
        }
        public List<printerdevice_json> List_printerdevices()
        {
            var results = new List<printerdevice_json>();
            var printerdevices = PrinterDeviceDAO.GetInstance().ReadAll();
            foreach (var item in printerdevices.ToList())
            {
                var printerdevice_json = new printerdevice_json(item);
                results.Add(printerdevice_json);
            }
            return results;
        }
        /// <summary>
        /// Sites are wrapped one per row like the rest; the extra blank line before the return has
        /// no effect.
        /// </summary>
        public List<site_json> List_sites()
        {
            var results = new List<site_json>();
            var sites = SiteDAO.GetInstance().ReadAll();

            foreach (var item in sites.ToList())
            {
                var site_json = new site_json(item);

                results.Add(site_json);
            }

            return results;
        }
        public List<terminal_json> List_terminals()
        {
            var results = new List<terminal_json>();
            var terminals = TerminalDAO.GetInstance().ReadAll();
            foreach (var item in terminals.ToList())
            {
                var terminal_json = new terminal_json(item);

                results.Add(terminal_json);
            }
            return results;
        }
        public List<vat_json> List_vats()
        {
            var results = new List<vat_json>();
            var vats = VatDAO.GetInstance().ReadAll();
            foreach (var item in vats.ToList())
            {
                var vat_json = new vat_json(item);
                results.Add(vat_json);
            }
            return results;
        }
        public List<sortorder_json> List_sortorders()
        {
            var results = new List<sortorder_json>();
            var sortorders = SortOrderDAO.GetInstance().ReadAll();
            foreach (var item in sortorders.ToList())
            {
                var sortorder_json = new sortorder_json(item);
                results.Add(sortorder_json);
            }
            return results;
        }
        /// <summary>
        /// Document templates and virtual documents use separate DAOs and separate JSON types.
        /// </summary>
        public List<documenttemplate_json> List_documenttemplates()
        {
            var results = new List<documenttemplate_json>();
            var documenttemplates = DocumentTemplateDAO.GetInstance().ReadAll();
            foreach (var item in documenttemplates.ToList())
            {
                var documenttemplate_json = new documenttemplate_json(item);

                results.Add(documenttemplate_json);
            }
            return results;
        }
        public List<virtualdocument_json> List_virtualdocuments()
        {
            var results = new List<virtualdocument_json>();
            var virtualdocuments = VirtualDocumentDAO.GetInstance().ReadAll();
            foreach (var item in virtualdocuments.ToList())
            {
                var virtualdocument_json = new virtualdocument_json(item);
                results.Add(virtualdocument_json);
            }
            return results;
        }
        /// <summary>
        /// The JSON type name is plural, but each instance still wraps a single
        /// PeripheralEquipmentDeviceDAO row.
        /// </summary>
        public List<peripheralequipmentdevices_json> List_peripheralequipmentdevices()
        {
            var results = new List<peripheralequipmentdevices_json>();
            var peripheralequipmentdevices = PeripheralEquipmentDeviceDAO.GetInstance().ReadAll();
            foreach (var item in peripheralequipmentdevices.ToList())
            {
                var peripheralequipmentdevices_json = new peripheralequipmentdevices_json(item);

                results.Add(peripheralequipmentdevices_json);
            }
            return results;
        }

        public List<cancellationreasons_json> List_cancellationreasons()
        {
            var results = new List<cancellationreasons_json>();
            var cancellationreasons = CancellationReasonDAO.GetInstance().ReadAll();
            foreach (var item in cancellationreasons.ToList())
            {
                var cancellationreasons_json = new cancellationreasons_json(item);
                results.Add(cancellationreasons_json);
            }
            return results;
        }

        public List<debitors_json> List_debitors()
        {
            var results = new List<debitors_json>();
            var debitors = DebitorDAO.GetInstance().ReadAll();
            foreach (var item in debitors.ToList())
            {
                var debitors_json = new debitors_json(item);
                results.Add(debitors_json);
            }
            return results;
        }
        /// <summary>
        /// Reads through ReadWithoutWaiter rather than ReadAll, so the selection of person rows
        /// comes from that DAO method. The wrapping step is the same as elsewhere.
        /// </summary>
        public List<naturalpersons_json> List_naturalpersons()
        {
            var results = new List<naturalpersons_json>();
            var naturalpersons = NaturalPersonDAO.GetInstance().ReadWithoutWaiter();

            foreach (var item in naturalpersons.ToList())
            {
                var naturalpersons_json = new naturalpersons_json(item);
                results.Add(naturalpersons_json);
            }
            return results;
        }
        /// <summary>
        /// Juristic persons use the plain ReadAll, unlike the natural-person list just above.
        /// </summary>
        public List<juristicperson_json> List_juristicpersons()
        {
            var results = new List<juristicperson_json>();
            var juristicpersons = JuristicPersonDAO.GetInstance().ReadAll();

            foreach (var item in juristicpersons.ToList())
            {
                var juristicpersons_json = new juristicperson_json(item);

                results.Add(juristicpersons_json);
            }
            return results;
        }
        public List<postaladdresse_json> List_postaladdresses()
        {
            var results = new List<postaladdresse_json>();
            var postaladdresses = PostalAddressDAO.GetInstance().ReadAll();
            foreach (var item in postaladdresses.ToList())
            {
                var postaladdresses_json = new postaladdresse_json(item);
                results.Add(postaladdresses_json);
            }
            return results;
        }
        public List<operationsprofiles_json> List_operationsprofiles()
        {
            var results = new List<operationsprofiles_json>();
            var operationsprofiles = OperationsProfileDAO.GetInstance().ReadAll();
            foreach (var item in operationsprofiles.ToList())
            {
                var operationsprofiles_json = new operationsprofiles_json(item);

                results.Add(operationsprofiles_json);
            }
            return results;
        }
        public List<waiterroles_json> List_waiterroles()
        {
            var results = new List<waiterroles_json>();
            var waiterroles = WaiterRoleDAO.GetInstance().ReadAll();

            foreach (var item in waiterroles.ToList())
            {
                var waiterroles_json = new waiterroles_json(item);

                results.Add(waiterroles_json);
            }
            return results;
        }
        /// <summary>
        /// Waiters are returned in full here; List_timetracker looks waiters up separately, one at
        /// a time, to fill in personnumber.
        /// </summary>
        public List<waiters_json> List_waiters()
        {
            var results = new List<waiters_json>();
            var waiters = WaiterDAO.GetInstance().ReadAll();
            foreach (var item in waiters.ToList())
            {
                var waiters_json = new waiters_json(item);
                results.Add(waiters_json);
            }
            return results;
        }
        public List<financialserviceprovider_json> List_financialserviceproviders()
        {
            var results = new List<financialserviceprovider_json>();
            var financialserviceproviders = FinancialServiceProviderDAO.GetInstance().ReadAll();
            foreach (var item in financialserviceproviders.ToList())
            {
                var financialserviceprovider_json = new financialserviceprovider_json(item);

                results.Add(financialserviceprovider_json);
            }
            return results;
        }
        /// <summary>
        /// Merges current time-reporting entries with archived ones for an optional counter. Each
        /// entry gets a personnumber taken from the waiter whose PersonId matches.
        /// </summary>
        public List<timetracker_json> List_timetracker(int? zcount)
        {
            var results = new List<timetracker_json>();
            // Current entries are always read, whatever value zcount has.
            var timetrackerlogbook = TimeReportingEntryDAO.GetInstance().ReadAll();
            foreach (var item in timetrackerlogbook.ToList())
            {
                var timeTracker_json = new timetracker_json(item);
                // One WaiterDAO lookup per entry, so n entries mean n separate ReadByPersonId
                // calls.
                var w = WaiterDAO.GetInstance().ReadByPersonId(item.PersonId);
                // The null-conditional leaves personnumber null when no waiter matches the
                // PersonId, instead of throwing.
                timeTracker_json.personnumber = w?.Number;

                results.Add(timeTracker_json);
            }

            // When zcount is null, only current entries are returned; archived entries are added
            // only when a counter is given.
            if (zcount != null)
            {
                // The null check above means this cast cannot throw InvalidOperationException. For
                // example, a zcount of 5 reads the archived entries for counter 5.
                var timetrackerlogbookarchive = TimeReportingEntriesArchiveDAO.GetInstance().ReadAllWithZcount((int)zcount);
                foreach (var item in timetrackerlogbookarchive.ToList())
                {
                    var timeTracker_json = new timetracker_json(item);
                    // Archived entries get the same personnumber lookup, so both parts of the list
                    // carry the same fields.
                    var w = WaiterDAO.GetInstance().ReadByPersonId(item.PersonId);
                    timeTracker_json.personnumber = w?.Number;
                    results.Add(timeTracker_json);
                }
            }

            // With 3 current entries and a zcount matching 2 archived ones, the list holds 5
            // items: the 3 current entries first, then the 2 archived.
            return results;
        }
        public List<salesarticle_mec_json> List_meccodessalesarticles()
        {
            var results = new List<salesarticle_mec_json>();
            var meccodessalesarticles = MeccodesSalesArticleDAO.GetInstance().ReadAll();


            // The explicit element type makes foreach cast each item to MeccodesSalesArticleDTO.
            // An item of any other type would raise InvalidCastException at that point.
            foreach (MeccodesSalesArticleDTO item in meccodessalesarticles.ToList())
            {
                var results_json = new salesarticle_mec_json(item);
                results.Add(results_json);
            }
            return results;
        }
        public List<ddmode_json> List_ddmodes()
        {
            var results = new List<ddmode_json>();
            var ddmodes = SalesArticleDdmodeDAO.GetInstance().ReadAll();
            foreach (var item in ddmodes.ToList())
            {
                var ddmode_json = new ddmode_json(item);
                results.Add(ddmode_json);
            }

            return results;
        }
        /// <summary>
        /// The plain, exclusive, mec and auto tender associations, and the chain associations
        /// below, each come from their own DAO. None of them is cross-checked against the others
        /// here.
        /// </summary>
        public List<tenderassociations_json> List_tenderassociations()
        {
            var results = new List<tenderassociations_json>();
            var tenderassociations = TenderAssociationDAO.GetInstance().ReadAll();
            foreach (var item in tenderassociations.ToList())
            {
                var tenderassociations_json = new tenderassociations_json(item);
                results.Add(tenderassociations_json);
            }
            return results;
        }
        public List<tenderexclusiveassociations_json> List_tenderexclusiveassociations()
        {
            var results = new List<tenderexclusiveassociations_json>();
            var tenderexclusiveassociations = TenderExclusiveAssociationDAO.GetInstance().ReadAll();
            foreach (var item in tenderexclusiveassociations.ToList())
            {
                var tenderassociations_json = new tenderexclusiveassociations_json(item);
                results.Add(tenderassociations_json);
            }
            return results;
        }
        public List<tendermecassociations_json> List_tendermecassociations()
        {
            var results = new List<tendermecassociations_json>();
            var tendermecassociations = TenderMecAssociationDAO.GetInstance().ReadAll();
            foreach (var item in tendermecassociations.ToList())
            {
                var tendermecassociations_json = new tendermecassociations_json(item);
                results.Add(tendermecassociations_json);
            }
            return results;
        }
        public List<chainassociations_json> List_chainassociations()
        {
            var results = new List<chainassociations_json>();
            var chainassociations = ChainAssociationDAO.GetInstance().ReadAll();
            foreach (var item in chainassociations.ToList())
            {
                var chainassociations_json = new chainassociations_json(item);
                results.Add(chainassociations_json);
            }
            return results;
        }
        public List<autotenderassociations_json> List_autotenderassociations()
        {
            var results = new List<autotenderassociations_json>();
            var autotenderassociations = AutoTenderAssociationDAO.GetInstance().ReadAll();

            foreach (var item in autotenderassociations.ToList())
            {
                var autotenderassociations_json = new autotenderassociations_json(item);
                results.Add(autotenderassociations_json);
            }
            return results;
        }
        /// <summary>
        /// Cards, card groups, card roles and the role-to-group links are four separate lists; this
        /// class does not resolve the links against the other three.
        /// </summary>
        public List<inhousecards_json> List_inhousecards()
        {
            var results = new List<inhousecards_json>();
            var inhousecards = InhouseCardDAO.GetInstance().ReadAll();
            foreach (var item in inhousecards.ToList())
            {
                var inhousecards_json = new inhousecards_json(item);
                results.Add(inhousecards_json);
            }
            return results;
        }
        public List<inhousecardgroups_json> List_inhousecardgroups()
        {
            var results = new List<inhousecardgroups_json>();
            var inhousecardgroups = InhouseCardGroupDAO.GetInstance().ReadAll();

            foreach (var item in inhousecardgroups.ToList())
            {
                var inhousecardgroups_json = new inhousecardgroups_json(item);
                results.Add(inhousecardgroups_json);
            }
            return results;
        }
        public List<inhousecardroles_json> List_inhousecardroles()
        {
            var results = new List<inhousecardroles_json>();
            var inhousecardroles = InhouseCardRoleDAO.GetInstance().ReadAll();
            foreach (var item in inhousecardroles.ToList())
            {
                var inhousecardroles_json = new inhousecardroles_json(item);
                results.Add(inhousecardroles_json);
            }
            return results;
        }
        /// <summary>
        /// Each link row becomes one JSON object, so a role linked to three groups appears three
        /// times.
        /// </summary>
        public List<inhousecardroles_inhousecardgroups_json> List_inhousecardroles_inhousecardgroups()
        {
            var results = new List<inhousecardroles_inhousecardgroups_json>();
            var inhousecardroles_inhousecardgroups = InhouseCardRolesInhouseCardGroupDAO.GetInstance().ReadAll();

            foreach (var item in inhousecardroles_inhousecardgroups.ToList())
            {
                var item_json = new inhousecardroles_inhousecardgroups_json(item);
                results.Add(item_json);
            }
            return results;
        }


        public List<floatingguestchecknumber_json> List_floatingguestchecknumbers()
        {
            var results = new List<floatingguestchecknumber_json>();
            var floatingguestchecknumbers = FloatingGuestCheckNumberDAO.GetInstance().ReadAll();
            foreach (var item in floatingguestchecknumbers.ToList())
            {
                var item_json = new floatingguestchecknumber_json(item);
                results.Add(item_json);
            }
            return results;
        }

        public List<tableprofileassociation_json> List_tableprofileassociations()
        {
            var results = new List<tableprofileassociation_json>();
            var tableprofileassociations = TableProfileAssociationDAO.GetInstance().ReadAll();
            foreach (var item in tableprofileassociations.ToList())
            {
                var item_json = new tableprofileassociation_json(item);
                results.Add(item_json);
            }
            return results;
        }

        /// <summary>
        /// Menu-card-to-site rows are listed apart from List_menucards and List_sites; no join is
        /// done here.
        /// </summary>
        public List<menucard_site_json> List_menucard_sites_json()
        {
            var results = new List<menucard_site_json>();
            var menucardsites = MenuCardSiteDAO.GetInstance().ReadAll();

            foreach (var item in menucardsites.ToList())
            {
                var item_json = new menucard_site_json(item);

                results.Add(item_json);
            }

            return results;
        }

        /// <summary>
        /// Reads every association row; the local is named provider, but it holds the whole result
        /// set, not a single provider.
        /// </summary>
        public List<financialserviceproviderassociation_json> List_financialserviceproviderassociation()
        {
            var results = new List<financialserviceproviderassociation_json>();

            var provider = FinancialServiceProviderAssociationDAO.GetInstance().ReadAll();

            foreach (var item in provider.ToList())
            {
                var item_json = new financialserviceproviderassociation_json(item);
                results.Add(item_json);
            }

            return results;
        }


        /// <summary>
        /// Unlike most lists here, rows are filtered: only those whose OrganizationId equals the
        /// value from orga.GetOrgNumberNegative() are kept.
        /// </summary>
        public List<masterdataparameter_json> List_masterdataparameter_json()
        {
           
            var results = new List<masterdataparameter_json>();
            // The lambda calls GetOrgNumberNegative once for each row rather than once per method
            // call. The filter runs when ToList enumerates it in the loop header.
            var items = MasterDataParameterDAO.GetInstance().ReadAll()
                .Where(item => item.OrganizationId == orga.GetOrgNumberNegative());

            // Rows that failed the organization test never reach this loop, so the result may be
            // shorter than the DAO's full set.
            foreach (var item in items.ToList())
            {

                var item_json = new masterdataparameter_json(item);
                results.Add(item_json);

            }
            return results;
        }


        /// <summary>
        /// Persistent maps are returned without any filter, each as one persistence_map_json.
        /// </summary>
        public List<persistence_map_json> List_persistencemaps()
        {
            var results = new List<persistence_map_json>();
            var maps = PersistentMapDAO.GetInstance().ReadAll();

            foreach (var item in maps.ToList())
            {
                var item_json = new persistence_map_json(item);
                results.Add(item_json);
            }

            return results;
        }



        /// <summary>
        /// Applies the same organization filter as List_masterdataparameter_json. The DAO is
        /// reached through its Instance property rather than GetInstance().
        /// </summary>
        public List<global_acf_json> List_global_acfs()
        {

            var results = new List<global_acf_json>();
            // As above, the comparison is made per row, and rows with any other OrganizationId are
            // left out of the result.
            var items = GlobalAcfDAO.Instance.ReadAll()
                .Where(item => item.OrganizationId == orga.GetOrgNumberNegative());

            foreach (var item in items.ToList())
            {

                var item_json = new global_acf_json(item);
                results.Add(item_json);

            }
            return results;
        }



        /// <summary>
        /// Returns every ACF instance row; no organization filter is applied here, unlike the
        /// global list above.
        /// </summary>
        public List<acf_instance_json> List_acf_instances()
        {
            
            var results = new List<acf_instance_json>();
            var acf_instances = AcfInstanceDAO.Instance.ReadAll();

           
            foreach (var acf_instance in acf_instances.ToList())
            {
                var acf_instance_json = new acf_instance_json(acf_instance);
                results.Add(acf_instance_json);
            }

            return results;
        }


        /// <summary>
        /// Each row from AktionDAO becomes one aktion_json, in DAO order.
        /// </summary>
        public List<aktion_json> List_aktions()
        {
            var results = new List<aktion_json>();
            var aktions = AktionDAO.GetInstance().ReadAll();


            foreach (var item in aktions.ToList())
            {
                var item_json = new aktion_json(item);

                results.Add(item_json);

            }
            return results;

        }

        public List<monitor_monitor_json> List_monitorMonitors()
        {
            var results = new List<monitor_monitor_json>();

            var monitorMonitors = MonitorMonitorDAO.GetInstance().ReadAll();

            foreach (var item in monitorMonitors.ToList())
            {
                var item_json = new monitor_monitor_json(item);

                results.Add(item_json);

            }
            return results;
        }

        /// <summary>
        /// The local is named monitorMonitors, but it holds MonitorStateDAO rows; the method
        /// returns monitor states, not monitors.
        /// </summary>
        public List<monitor_state_json> List_monitorStates()
        {
            var results = new List<monitor_state_json>();

            var monitorMonitors = MonitorStateDAO.GetInstance().ReadAll();

            foreach (var item in monitorMonitors.ToList())
            {
                var item_json = new monitor_state_json(item);

                results.Add(item_json);

            }
            return results;
        }

        /// <summary>
        /// General parameters are returned unfiltered, unlike the master-data parameters, which are
        /// limited to one organization.
        /// </summary>
        public List<general_param_json> List_generalParams()
        {
            var results = new List<general_param_json>();
            var generalParams = GeneralParamDAO.GetInstance().ReadAll();

            foreach (var item in generalParams.ToList())
            {
                var item_json = new general_param_json(item);
                results.Add(item_json);
            }
            return results;
        }

        /// <summary>
        /// Report journal favourites are wrapped one per row; the extra indentation inside the body
        /// has no effect.
        /// </summary>
        public List<report_journal_fav_json> List_reportJournalFavs()
        {
            
                var results = new List<report_journal_fav_json>();
                var items = ReportJournalFavDAO.GetInstance().ReadAll();

                foreach (var item in items.ToList())
                {
                    var item_json = new report_journal_fav_json(item);

                    results.Add(item_json);

                }
                return results;
        }

        /// <summary>
        /// Both bounds default to null and are passed unchanged to ReadByData, so calling with no
        /// arguments passes (null, null). What a missing bound means is left to ReadByData.
        /// </summary>
        public List<tsedevice_json> List_tsedevices(long? min_id = null, long? max_id = null)
        {
            var results = new List<tsedevice_json>();
            var tsedevices = TseDeviceDAO.GetInstance().ReadByData(min_id, max_id);

            // One tsedevice_json per device row that ReadByData returns, so the id bounds decide
            // the result size entirely.
            foreach (var item in tsedevices.ToList())
            {
                var item_json = new tsedevice_json(item);
                results.Add(item_json);
            }
            return results;
        }

    }

}
