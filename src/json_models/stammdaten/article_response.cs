/*
 * Holds one whole master-data payload as a single object, with one list per entity type: articles,
 * prices, categories, menu cards, sites, waiters, devices, in-house cards, monitors and more.
 * Newtonsoft fills it by matching JSON keys to these property names, so a key must be spelled
 * exactly like the property, for example menucards_sites.
 */
using System.Collections.Generic;

namespace quaridex.json_models.stammdaten
{
    /// <summary>
    /// No list has an initializer, so any key missing from the JSON leaves its property null, and
    /// iterating it without a null check would throw.
    /// </summary>
    public class article_response
    {
        /// <summary>
        /// Article records use article_import_json; their prices come separately below.
        /// </summary>
        public List<article_import_json> articles { get; set; }
        /// <summary>
        /// Each entry is converted with article_price_json, which maps it to and from
        /// SalesArticlePriceDTO.
        /// </summary>
        public List<article_price_json> prices { get; set; }
        public List<meccode_json> meccodes { get; set; }
        public List<meccodegroup_json> meccodegroups { get; set; }
        public List<grosscategory_json> grosscategories { get; set; }
        public List<category_json> categories { get; set; }
        public List<detailcategory_json> detailcategories { get; set; }
        public List<financecategory_json> financecategories { get; set; }
        public List<financetype_json> financetypes { get; set; }
        public List<menucard_json> menucards { get; set; }
        public List<site_json> sites { get; set; }
        public List<priceformula_json> priceformulas { get; set; }
        public List<pricelevel_json> pricelevels { get; set; }
        public List<document_json> documents { get; set; }
        public List<virtualdocument_json> virtualdocuments { get; set; }
        public List<vat_json> vats { get; set; }
        public List<coursedefinition_json> courses { get; set; }
        public List<coursedefinitionentry_json> courseentries { get; set; }
        /// <summary>
        /// The association lists hold pair records with no id of their own; for chain and auto
        /// tender the JSON type's GetID returns null and overriding throws.
        /// </summary>
        public List<chainassociations_json> chainassociations { get; set; }
        public List<ddmode_json> ddmodes { get; set; }
        /// <summary>
        /// The JSON key here is meccodessalesarticles, which differs from the entry type's name.
        /// </summary>
        public List<salesarticle_mec_json> meccodessalesarticles { get; set; }
        public List<tenderassociations_json> tenderassociations { get; set; }
        public List<tenderexclusiveassociations_json> tenderexclusiveassociations { get; set; }
        public List<tendermecassociations_json> tendermecassociations { get; set; }
        public List<autotenderassociations_json> autotenderassociations { get; set; }

        /// <summary>
        /// From here the lists hold people, devices and terminal settings, not article data.
        /// </summary>
        public List<debitors_json> debitors { get; set; }
        public List<printerdevice_json> printerdevices { get; set; }
        public List<terminal_json> terminals { get; set; }
        public List<waiters_json> waiters { get; set; }
        public List<waiterroles_json> waiterroles { get; set; }
        public List<operationsprofiles_json> operationsprofiles { get; set; }
        public List<documenttemplate_json> documenttemplates { get; set; }
        public List<sortorder_json> sortorders { get; set; }
        public List<cancellationreasons_json> cancellationreasons { get; set; }
        public List<financialserviceprovider_json> financialserviceproviders { get; set; }
        public List<peripheralequipmentdevices_json> peripheralequipmentdevices { get; set; }
        public List<floatingguestchecknumber_json> floatingguestchecknumbers { get; set; }
        /// <summary>
        /// The key contains an underscore, unlike most other keys.
        /// </summary>
        public List<menucard_site_json> menucards_sites { get; set; }

        /// <summary>
        /// The key inhousecardroles_inhousecardgroups below holds the role-to-group links for these
        /// cards.
        /// </summary>
        public List<inhousecardgroups_json> inhousecardgroups { get; set; }
        public List<inhousecardroles_json> inhousecardroles { get; set; }
        public List<inhousecards_json> inhousecards { get; set; }
        public List<inhousecardroles_inhousecardgroups_json> inhousecardroles_inhousecardgroups { get; set; }

        /// <summary>
        /// The key is aktions, not the singular form used by the entry type.
        /// </summary>
        public List<aktion_json> aktions { get; set; }
        public List<general_param_json> generalparams { get; set; }
        
        /// <summary>
        /// Monitor entries and monitor states arrive as two separate lists.
        /// </summary>
        public List<monitor_monitor_json> monitormonitors { get; set; }
        public List<monitor_state_json> monitorstates { get; set; }

        public List<report_journal_fav_json> reportjournalfavs { get; set; }
        /// <summary>
        /// The key is singular even though it holds a list.
        /// </summary>
        public List<tableprofileassociation_json> tableprofileassociation { get; set; }

        public List<masterdataparameter_json> masterdataparameters { get; set; }

        public List<financialserviceproviderassociation_json> financialserviceproviderassociations { get; set; }

        /// <summary>
        /// The two acf lists and persistencemaps are deserialized only when the JSON carries those
        /// keys.
        /// </summary>
        public List<global_acf_json> globalacfs { get; set; }
        public List<acf_instance_json> acfinstances { get; set; }
        public List<persistence_map_json> persistencemaps { get; set; }

       

        /// <summary>
        /// Leaves every list null; deserialization fills only the keys it finds.
        /// </summary>
        public article_response()
        {
        }
    }
}
