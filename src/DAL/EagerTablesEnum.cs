/*
 * Holds string constants, each naming one relation of an entity, for loading related data together
 * with that entity. The part of a constant's name before the first underscore names the entity
 * that owns the relation, and the rest names the relation; the value is the relation's property
 * name. The class has no state and no methods, so no call order applies. Most values are single
 * names. The group at the end joins names with dots into paths of several steps, such as session,
 * then table header, then table data, then finance type. Since the members are const, C# copies
 * their text into each assembly that references them when that assembly is compiled, so a changed
 * value reaches a caller only after the caller is rebuilt.
 */
using System;

namespace quaridex.DAL
{
    /// <summary>
    /// contains constants for query parameters
    /// EAGER - Enum also for DeepLoad (Table,Sprocs,View)
    /// contains all relations for deep loads
    /// (Table with FKs - All relations with tables of the current table,
    ///              and all needed relations to get eg. textual values of the FKs
    /// (View - All columns are lookup columns
    ///              so all relations to the lookup columns
    /// </summary>
    public static class EagerTablesEnum
    {
        /// <summary>
        /// The ACFINSTANCE group shows the usual pattern: one constant points to the owning
        /// Organization, and the others point to collections of related rows. The value is the
        /// exact property name. It is not built from the constant name, so a constant named
        /// ..._TERMINALS has the value "Terminals", but other groups differ in spelling and
        /// pluralisation. Always read the value rather than deriving it from the constant name.
        /// </summary>
        public const string ACFINSTANCE_ORGANIZATION="Organization";
        public const string ACFINSTANCE_PERIPHERALEQUIPMENTDEVICES="Peripheralequipmentdevices";
        public const string ACFINSTANCE_TERMINALS="Terminals";
        public const string ACFINSTANCE_PRINTERDEVICES="Printerdevices";
        public const string AMADEUSSESSION_ORGANIZATION="Organization";
        /// <summary>
        /// Entities with two waiter references separate them by value. MASTERWAITER maps to
        /// "Waiter" and plain WAITER maps to "WaiterNavigation", as this group shows. The same
        /// split recurs in CLOSEBUSINESSLOG, DOCUMENTRUNNINGNUMBER, ELPAYSLIP, SPLITJOURNAL,
        /// TABLEDATA and VATCHANGEJOURNAL, so the "Navigation" suffix marks the second of two
        /// references to the same target type.
        /// </summary>
        public const string AMADEUSSESSION_MASTERWAITER="Waiter";
        public const string AMADEUSSESSION_OVERRIDEPROFILEFK="O";
        public const string AMADEUSSESSION_SITE="Site";
        /// <summary>
        /// SITE and SITEOVERRIDE both point to a site, as "Site" and "SiteNavigation". On the site
        /// side the matching collections are SITE_AMADEUSSESSIONSSITE ("AmadeussessionSites") and
        /// SITE_AMADEUSSESSIONSSITEOVERRIDE ("AmadeussessionSiteNavigations"). The suffix carries
        /// over from the reference to its collection, which is how the two directions of one
        /// relation can be matched.
        /// </summary>
        public const string AMADEUSSESSION_SITEOVERRIDE="SiteNavigation";
        public const string AMADEUSSESSION_TABLEPROFILEFK="Operationsprofile";
        public const string AMADEUSSESSION_TABLEHEADER="Tableheader";
        /// <summary>
        /// TERMINAL and TERMINALALIAS repeat the two-reference pattern: "Terminal" and
        /// "TerminalNavigation". Their collections on the terminal side are
        /// TERMINAL_AMADEUSSESSIONSTERMINAL ("AmadeussessionTerminals") and
        /// TERMINAL_AMADEUSSESSIONSTERMINALALIAS ("AmadeussessionTerminalNavigations").
        /// </summary>
        public const string AMADEUSSESSION_TERMINAL="Terminal";
        public const string AMADEUSSESSION_TERMINALALIAS="TerminalNavigation";
        public const string AMADEUSSESSION_WAITER="WaiterNavigation";
        /// <summary>
        /// Cancellation reasons list both live and archived table data as separate collections,
        /// "Tabledatas" and "Tabledataarchives". Loading only one of them leaves the other
        /// unpopulated.
        /// </summary>
        public const string CANCELLATIONREASON_ORGANIZATION="Organization";
        public const string CANCELLATIONREASON_TABLEDATAARCHIVES="Tabledataarchives";
        public const string CANCELLATIONREASON_TABLEDATAS="Tabledatas";
        public const string CATEGORY_ORGANIZATION="Organization";
        /// <summary>
        /// The five BON references all target documents, and the number in the constant name does
        /// not equal the number in the value. BON1 maps to "Document", BON2 to
        /// "DocumentNavigation", BON3 to "Document1", BON4 to "Document2" and BON5 to "Document3".
        /// For example, CATEGORY_BON3 gives "Document1", not "Document3". SALESARTICLEPRICE_BON1 to
        /// BON5 follow the same offset.
        /// </summary>
        public const string CATEGORY_BON1="Document";
        public const string CATEGORY_BON2="DocumentNavigation";
        public const string CATEGORY_BON3="Document1";
        public const string CATEGORY_BON4="Document2";
        public const string CATEGORY_BON5="Document3";
        public const string CATEGORY_GROSSCATEGORY="Grosscategory";
        /// <summary>
        /// The VAT references use the same offset as the BON references: VAT1 maps to "Vat", VAT2
        /// to "VatNavigation" and VAT3 to "Vat1". The reverse collections are VAT_CATEGORYSVAT1
        /// "CategoryVats", VAT_CATEGORYSVAT2 "CategoryVatNavigations" and VAT_CATEGORYSVAT3
        /// "CategoryVat1".
        /// </summary>
        public const string CATEGORY_VAT1="Vat";
        public const string CATEGORY_VAT2="VatNavigation";
        public const string CATEGORY_VAT3="Vat1";
        /// <summary>
        /// VBON1 to VBON5 point to virtual documents with the offset used for BON:
        /// "Virtualdocument", "VirtualdocumentNavigation", then "Virtualdocument1" to
        /// "Virtualdocument3". VIRTUALDOCUMENT_CATEGORYSVBON1 to 5 list the reverse collections in
        /// the same order.
        /// </summary>
        public const string CATEGORY_VBON1="Virtualdocument";
        public const string CATEGORY_VBON2="VirtualdocumentNavigation";
        public const string CATEGORY_VBON3="Virtualdocument1";
        public const string CATEGORY_VBON4="Virtualdocument2";
        public const string CATEGORY_VBON5="Virtualdocument3";
        /// <summary>
        /// Each group lists references to single rows first and collections after, but only by
        /// convention; the compiler imposes no order, and the members can be declared in any order.
        /// </summary>
        public const string CATEGORY_DETAILCATEGORYS="Detailcategories";
        /// <summary>
        /// Association rows refer to two organizations, so the constants carry a 1 or 2 suffix. The
        /// organization side has matching collections: ORGANIZATION_CHAINASSOCIATIONSORGANIZATION1
        /// is "ChainassociationOrganization1" and ...ORGANIZATION2 is
        /// "ChainassociationOrganization2". The same 1/2 pattern holds for the tender, voucher,
        /// meccode, tag, menu card, inhouse card and person-role associations.
        /// </summary>
        public const string CHAINASSOCIATION_ORGANIZATION1="Organization1";
        public const string CHAINASSOCIATION_ORGANIZATION2="Organization2";
        /// <summary>
        /// ARTICLEPRICE and CHAINARTICLE point to a price row and an article row:
        /// "Salesarticleprice" and "Salesarticle". The constant name's suffix differs from the
        /// target type name.
        /// </summary>
        public const string CHAINASSOCIATION_ARTICLEPRICE="Salesarticleprice";
        public const string CHAINASSOCIATION_CHAINARTICLE="Salesarticle";
        public const string CLOSEBUSINESSLOG_ORGANIZATION="Organization";
        public const string CLOSEBUSINESSLOG_MASTERWAITER="Waiter";
        /// <summary>
        /// The person of each waiter follows the waiter's suffix: MASTERWAITERPERSON is
        /// "Naturalperson" for the "Waiter" reference, and WAITERPERSON is
        /// "NaturalpersonNavigation" for "WaiterNavigation". On the person side these become
        /// NATURALPERSON_CLOSEBUSINESSLOGSMASTERWAITERPERSON "ClosebusinesslogNaturalpersons" and
        /// ...WAITERPERSON "ClosebusinesslogNaturalpersonNavigations".
        /// </summary>
        public const string CLOSEBUSINESSLOG_MASTERWAITERPERSON="Naturalperson";
        public const string CLOSEBUSINESSLOG_WAITER="WaiterNavigation";
        public const string CLOSEBUSINESSLOG_WAITERPERSON="NaturalpersonNavigation";
        public const string COURSEDEFINITION_ORGANIZATION="Organization";
        public const string COURSEDEFINITION_SALESARTICLE="Salesarticle";
        /// <summary>
        /// The plural in the constant name is ENTRYS, but the value uses "entries". This confirms
        /// that values are not derived from constant names.
        /// </summary>
        public const string COURSEDEFINITION_COURSEDEFINITIONENTRYS="Coursedefinitionentries";
        public const string COURSEDEFINITIONENTRY_ORGANIZATION="Organization";
        public const string COURSEDEFINITIONENTRY_ARTICLEOPTION="Salesarticle";
        public const string COURSEDEFINITIONENTRY_DEFINITION="Coursedefinition";
        /// <summary>
        /// MECCODEGROUPOPTION and MECCODEOPTION both point to meccode rows, as "Meccode" and
        /// "MeccodeNavigation". The reverse collections are
        /// MECCODE_COURSEDEFINITIONENTRYSMECCODEGROUPOPTION ("CoursedefinitionentryMeccodes") and
        /// MECCODE_COURSEDEFINITIONENTRYSMECCODEOPTION ("CoursedefinitionentryMeccodeNavigations").
        /// </summary>
        public const string COURSEDEFINITIONENTRY_MECCODEGROUPOPTION="Meccode";
        public const string COURSEDEFINITIONENTRY_MECCODEOPTION="MeccodeNavigation";
        public const string DDWEAKCREDIT_ORGANIZATION="Organization";
        public const string DDWEAKCREDIT_ARTICLE="Salesarticle";
        public const string DDWEAKCREDIT_DEBITOR="Debitor";
        public const string DDWEAKCREDIT_WAITER="Waiter";
        /// <summary>
        /// A debitor links to an inhouse card group, a juristic person, a natural person and a
        /// postal address. The rest of this group lists its collections on table headers, archives,
        /// weak credits and local vouchers.
        /// </summary>
        public const string DEBITOR_ORGANIZATION="Organization";
        public const string DEBITOR_INHOUSECARDGROUP="Inhousecardgroup";
        public const string DEBITOR_JURPERSON="Juristicperson";
        public const string DEBITOR_NATPERSON="Naturalperson";
        public const string DEBITOR_POSTALADDRESS="Postaladdress";
        /// <summary>
        /// Table headers and their archives each refer to debitors twice, so the debitor has four
        /// header collections. TableheaderDebitors and TableheaderarchiveDebitors pair with the
        /// COLLECTIVEINVOICEDEBITOR reference ("Debitor"). The "...DebitorNavigations" collections
        /// pair with the plain DEBITOR reference ("DebitorNavigation").
        /// </summary>
        public const string DEBITOR_TABLEHEADERARCHIVESCOLLECTIVEINVOICEDEBITOR="TableheaderarchiveDebitors";
        public const string DEBITOR_DDWEAKCREDITS="Ddweakcredits";
        public const string DEBITOR_TABLEHEADERSDEBITOR="TableheaderDebitorNavigations";
        public const string DEBITOR_TABLEHEADERARCHIVESDEBITOR="TableheaderarchiveDebitorNavigations";
        public const string DEBITOR_VOUCHERSLOCALS="Voucherslocals";
        public const string DEBITOR_TABLEHEADERSCOLLECTIVEINVOICEDEBITOR="TableheaderDebitors";
        public const string DETAILCATEGORY_ORGANIZATION="Organization";
        public const string DETAILCATEGORY_CATEGORY="Category";
        public const string DETAILCATEGORY_STOCKARTICLES="Stockarticles";
        public const string DETAILCATEGORY_SALESARTICLES="Salesarticles";
        public const string DETAILCATEGORY_SALESARTICLETRANSFERS="Salesarticletransfers";
        public const string DEVICEPROPERTY_ORGANIZATION="Organization";
        public const string DOCUMENT_ORGANIZATION="Organization";
        /// <summary>
        /// A document refers to other documents through COPY1 to COPY3 and REPLACEMENT. The values
        /// take the self-reference names "DocumentNavigation", "Document1", "Document2" and
        /// "Document3", in that order.
        /// </summary>
        public const string DOCUMENT_COPY1="DocumentNavigation";
        public const string DOCUMENT_COPY2="Document1";
        public const string DOCUMENT_COPY3="Document2";
        public const string DOCUMENT_FINANCETYPE="Financetype";
        public const string DOCUMENT_MONITORMASTER="Terminal";
        public const string DOCUMENT_MONITORSLAVE="TerminalNavigation";
        public const string DOCUMENT_PRINTER="Printerdevice";
        public const string DOCUMENT_REPLACEMENT="Document3";
        public const string DOCUMENT_TEMPLATE="Documenttemplate";
        /// <summary>
        /// Each self-reference above has an "Inverse" collection of the documents that point back.
        /// COPY1 "DocumentNavigation" pairs with DOCUMENTSCOPY1 "InverseDocumentNavigation". COPY2
        /// "Document1" pairs with "InverseDocument1", COPY3 "Document2" with "InverseDocument2",
        /// and REPLACEMENT "Document3" with "InverseDocument3". The declarations below are not in
        /// numeric order, so match them by value, not by position.
        /// </summary>
        public const string DOCUMENT_DOCUMENTSCOPY1="InverseDocumentNavigation";
        public const string DOCUMENT_DOCUMENTSREPLACEMENT="InverseDocument3";
        public const string DOCUMENT_DOCUMENTSCOPY3="InverseDocument2";
        public const string DOCUMENT_DOCUMENTSCOPY2="InverseDocument1";
        public const string DOCUMENT_DOCUMENTRUNNINGNUMBERS="Documentrunningnumbers";
        /// <summary>
        /// The price and category collections for BON1 to BON5 are declared out of order. Their
        /// values still follow the BON offset: BON1 ends in "Documents", BON2 in
        /// "DocumentNavigations", and BON3 to BON5 in "Document1" to "Document3". For example,
        /// DOCUMENT_CATEGORYSBON4 is "CategoryDocument2".
        /// </summary>
        public const string DOCUMENT_SALESARTICLEPRICESBON2="SalesarticlepriceDocumentNavigations";
        public const string DOCUMENT_DOCUMENTSECTIONS="Documentsections";
        public const string DOCUMENT_SALESARTICLEPRICESBON3="SalesarticlepriceDocument1";
        public const string DOCUMENT_CATEGORYSBON5="CategoryDocument3";
        public const string DOCUMENT_CATEGORYSBON1="CategoryDocuments";
        public const string DOCUMENT_CATEGORYSBON3="CategoryDocument1";
        public const string DOCUMENT_SALESARTICLEPRICESBON5="SalesarticlepriceDocument3";
        public const string DOCUMENT_SALESARTICLEPRICESBON1="SalesarticlepriceDocuments";
        public const string DOCUMENT_CATEGORYSBON4="CategoryDocument2";
        public const string DOCUMENT_SALESARTICLEPRICESBON4="SalesarticlepriceDocument2";
        public const string DOCUMENT_CATEGORYSBON2="CategoryDocumentNavigations";
        public const string DOCUMENT_DOCUMENTRUNNINGNUMBERSARCHIVES="Documentrunningnumbersarchives";
        /// <summary>
        /// Running numbers refer to a document, two waiters with their persons, and a waiter team.
        /// The archive group below repeats the same seven relations with identical values. A
        /// relation added to one of these groups needs a matching constant in the other for the two
        /// to stay aligned.
        /// </summary>
        public const string DOCUMENTRUNNINGNUMBER_ORGANIZATION="Organization";
        public const string DOCUMENTRUNNINGNUMBER_DOCUMENT="Document";
        public const string DOCUMENTRUNNINGNUMBER_MASTERWAITER="Waiter";
        public const string DOCUMENTRUNNINGNUMBER_MASTERWAITERPERSON="Naturalperson";
        public const string DOCUMENTRUNNINGNUMBER_WAITER="WaiterNavigation";
        public const string DOCUMENTRUNNINGNUMBER_WAITERPERSON="NaturalpersonNavigation";
        public const string DOCUMENTRUNNINGNUMBER_WAITERTEAM="Waiterteam";
        /// <summary>
        /// The archive constants share values with the live ones, for example "WaiterNavigation"
        /// for WAITER in both. The prefix alone tells the owning entity apart.
        /// </summary>
        public const string DOCUMENTRUNNINGNUMBERSARCHIVE_ORGANIZATION="Organization";
        public const string DOCUMENTRUNNINGNUMBERSARCHIVE_DOCUMENT="Document";
        public const string DOCUMENTRUNNINGNUMBERSARCHIVE_MASTERWAITER="Waiter";
        public const string DOCUMENTRUNNINGNUMBERSARCHIVE_MASTERWAITERPERSON="Naturalperson";
        public const string DOCUMENTRUNNINGNUMBERSARCHIVE_WAITER="WaiterNavigation";
        public const string DOCUMENTRUNNINGNUMBERSARCHIVE_WAITERPERSON="NaturalpersonNavigation";
        public const string DOCUMENTRUNNINGNUMBERSARCHIVE_WAITERTEAM="Waiterteam";
        public const string DOCUMENTSECTION_ORGANIZATION="Organization";
        public const string DOCUMENTSECTION_DOCUMENT="Document";
        public const string DOCUMENTSECTION_SECTION="Section";
        /// <summary>
        /// A document section has two constants for collections, "Documentsectionformats" and
        /// "Formats". These are different properties, and both are targets of the document section
        /// reference: DOCUMENTSECTIONFORMAT_DOCUMENTSECTION and FORMAT_DOCUMENTSECTION are both
        /// "Documentsection".
        /// </summary>
        public const string DOCUMENTSECTION_DOCUMENTSECTIONFORMATS="Documentsectionformats";
        public const string DOCUMENTSECTION_FORMATS="Formats";
        public const string DOCUMENTSECTIONFORMAT_ORGANIZATION="Organization";
        public const string DOCUMENTSECTIONFORMAT_DOCUMENTSECTION="Documentsection";
        public const string DOCUMENTTEMPLATE_ORGANIZATION="Organization";
        public const string DOCUMENTTEMPLATE_DOCUMENTS="Documents";
        /// <summary>
        /// FSP points to "Financialserviceprovider". Beyond that, an EL payslip refers to table
        /// data and a table header as well as the two waiters and their persons. The reverse
        /// collection on the header is TABLEHEADER_ELPAYSLIPS, and the one on table data is
        /// TABLEDATA_ELPAYSLIPS.
        /// </summary>
        public const string ELPAYSLIP_ORGANIZATION="Organization";
        public const string ELPAYSLIP_FSP="Financialserviceprovider";
        public const string ELPAYSLIP_MASTERWAITER="Waiter";
        public const string ELPAYSLIP_MASTERWAITERPERSON="Naturalperson";
        public const string ELPAYSLIP_TABLEDATA="Tabledata";
        public const string ELPAYSLIP_TABLEHEADER="Tableheader";
        public const string ELPAYSLIP_WAITER="WaiterNavigation";
        public const string ELPAYSLIP_WAITERPERSON="NaturalpersonNavigation";
        public const string EMAILADDRESS_ORGANIZATION="Organization";
        public const string FINANCECATEGORY_ORGANIZATION="Organization";
        /// <summary>
        /// A finance category owns finance types through "Financetypes". The reverse reference is
        /// FINANCETYPE_CATEGORY, whose value is "Financecategory", not "Category".
        /// </summary>
        public const string FINANCECATEGORY_FINANCETYPES="Financetypes";
        public const string FINANCEEXTENDEDINFO_ORGANIZATION="Organization";
        public const string FINANCEEXTENDEDINFO_FSP="Financialserviceprovider";
        public const string FINANCEEXTENDEDINFO_TABLEDATAARCHIVES="Tabledataarchives";
        public const string FINANCEEXTENDEDINFO_TABLEDATAS="Tabledatas";
        public const string FINANCETYPE_ORGANIZATION="Organization";
        public const string FINANCETYPE_CATEGORY="Financecategory";
        /// <summary>
        /// DEFAULTVDOC points to "Virtualdocument". The reverse collection is
        /// VIRTUALDOCUMENT_FINANCETYPES ("Financetypes").
        /// </summary>
        public const string FINANCETYPE_DEFAULTVDOC="Virtualdocument";
        public const string FINANCETYPE_TABLEDATAARCHIVES="Tabledataarchives";
        public const string FINANCETYPE_DOCUMENTS="Documents";
        public const string FINANCETYPE_SALESARTICLES="Salesarticles";
        /// <summary>
        /// This collection is the first step of the dotted paths
        /// FINANCETYPE_FINANCIALSERVICEPROVIDERASSOCIATIONS_FINANCIALSERVICEPROVIDER and the longer
        /// session path at the end of the class. A change to this value must be repeated in those
        /// literals.
        /// </summary>
        public const string FINANCETYPE_FINANCIALSERVICEPROVIDERASSOCIATIONS="Financialserviceproviderassociations";
        public const string FINANCETYPE_TABLEDATAS="Tabledatas";
        public const string FINANCETYPE_SALESARTICLETRANSFERS="Salesarticletransfers";
        public const string FINANCETYPE_INHOUSECARDROLES="Inhousecardroles";
        public const string FINANCETYPE_VOUCHERTRANSACTIONS="Vouchertransactions";
        public const string FINANCIALSERVICEPROVIDER_ORGANIZATION="Organization";
        /// <summary>
        /// Pluralisation in the values is irregular: "Financeextendedinfoes" here,
        /// "Printerruntimeinfoes" and "Macroes" further down. The constant names use a plain S, so
        /// copy each value exactly.
        /// </summary>
        public const string FINANCIALSERVICEPROVIDER_FINANCEEXTENDEDINFOS="Financeextendedinfoes";
        public const string FINANCIALSERVICEPROVIDER_FINANCIALSERVICEPROVIDERASSOCIATIONS="Financialserviceproviderassociations";
        public const string FINANCIALSERVICEPROVIDER_VOUCHERSLOCALS="Voucherslocals";
        public const string FINANCIALSERVICEPROVIDER_ELPAYSLIPS="Elpayslips";
        /// <summary>
        /// A provider association refers to two organizations, a finance type and a provider. The
        /// organization side lists them as FinancialserviceproviderassociationOrganization1 and
        /// FinancialserviceproviderassociationOrganization2.
        /// </summary>
        public const string FINANCIALSERVICEPROVIDERASSOCIATION_ORGANIZATION1="Organization1";
        public const string FINANCIALSERVICEPROVIDERASSOCIATION_ORGANIZATION2="Organization2";
        public const string FINANCIALSERVICEPROVIDERASSOCIATION_FINANCETYPE="Financetype";
        public const string FINANCIALSERVICEPROVIDERASSOCIATION_FINANCIALSERVICEPROVIDER="Financialserviceprovider";
        public const string FLOATINGGUESTCHECKNUMBER_ORGANIZATION="Organization";
        public const string FLOATINGGUESTCHECKNUMBER_TABLEHEADERS="Tableheaders";
        public const string FLOATINGGUESTCHECKNUMBER_TABLEHEADERARCHIVES="Tableheaderarchives";
        public const string FORMAT_ORGANIZATION="Organization";
        public const string FORMAT_DOCUMENTSECTION="Documentsection";
        public const string GLOBALACF_ORGANIZATION="Organization";
        public const string GROSSCATEGORY_ORGANIZATION="Organization";
        /// <summary>
        /// Here the value is "Categories" while the constant name ends in CATEGORYS.
        /// ORGANIZATION_CATEGORYS uses the same value.
        /// </summary>
        public const string GROSSCATEGORY_CATEGORYS="Categories";
        public const string GUEST_ORGANIZATION="Organization";
        public const string GUEST_PERIPHERALEQUIPMENTDEVICE="Peripheralequipmentdevice";
        public const string INHOUSECARD_ORGANIZATION="Organization";
        public const string INHOUSECARD_GROUP="Inhousecardgroup";
        public const string INHOUSECARDGROUP_ORGANIZATION="Organization";
        public const string INHOUSECARDGROUP_INHOUSECARDS="Inhousecards";
        public const string INHOUSECARDGROUP_DEBITORS="Debitors";
        public const string INHOUSECARDGROUP_INHOUSECARDROLESINHOUSECARDGROUPS="InhousecardrolesInhousecardgroups";
        public const string INHOUSECARDROLE_ORGANIZATION="Organization";
        /// <summary>
        /// CAPPITIVESUPPLY points to "Financetype", so the relation's name and its target type
        /// differ. The reverse collection is FINANCETYPE_INHOUSECARDROLES.
        /// </summary>
        public const string INHOUSECARDROLE_CAPPITIVESUPPLY="Financetype";
        public const string INHOUSECARDROLE_PRICELEVEL="Pricelevel";
        /// <summary>
        /// The role-to-group link table carries two organizations, a group and a role.
        /// INHOUSECARDGROUP_INHOUSECARDROLESINHOUSECARDGROUPS and
        /// INHOUSECARDROLE_INHOUSECARDROLESINHOUSECARDGROUPS both have the value
        /// "InhousecardrolesInhousecardgroups", each from its own side.
        /// </summary>
        public const string INHOUSECARDROLESINHOUSECARDGROUP_ORGANIZATION1="Organization1";
        public const string INHOUSECARDROLESINHOUSECARDGROUP_ORGANIZATION2="Organization2";
        public const string INHOUSECARDROLESINHOUSECARDGROUP_GROUP="Inhousecardgroup";
        public const string INHOUSECARDROLESINHOUSECARDGROUP_ROLE="Inhousecardrole";
        /// <summary>
        /// This INHOUSECARDROLE constant stands after the link-table group, apart from the other
        /// INHOUSECARDROLE members. Its prefix, not its position, ties it to the role entity.
        /// </summary>
        public const string INHOUSECARDROLE_INHOUSECARDROLESINHOUSECARDGROUPS="InhousecardrolesInhousecardgroups";
        public const string JURISTICPERSON_ORGANIZATION="Organization";
        /// <summary>
        /// The link collections for juristic persons, "JuristicpersonsNaturalpersons" and
        /// "JuristicpersonrolesJuristicpersons", also appear under NATURALPERSON and
        /// JURISTICPERSONROLE with the same text, one per side.
        /// </summary>
        public const string JURISTICPERSON_JURISTICPERSONSNATURALPERSONS="JuristicpersonsNaturalpersons";
        public const string JURISTICPERSON_DEBITORS="Debitors";
        public const string JURISTICPERSON_JURISTICPERSONROLESJURISTICPERSONS="JuristicpersonrolesJuristicpersons";
        public const string JURISTICPERSONROLE_ORGANIZATION="Organization";
        public const string JURISTICPERSONROLE_JURISTICPERSONROLESJURISTICPERSONS="JuristicpersonrolesJuristicpersons";
        public const string MACRO_ORGANIZATION="Organization";
        /// <summary>
        /// Macros, recurrences and triggers each list time rules as "Timerules". The reverse
        /// references are TIMERULE_MACRO, TIMERULE_RECURRENCE and TIMERULE_TRIGGER.
        /// </summary>
        public const string MACRO_TIMERULES="Timerules";
        public const string MECCODE_ORGANIZATION="Organization";
        public const string MECCODE_MECCODEGROUP="Meccodegroup";
        public const string MECCODE_MECCODESSALESARTICLES="MeccodesSalesarticles";
        /// <summary>
        /// The meccode side has two course entry collections that mirror the two references on
        /// COURSEDEFINITIONENTRY. The "Navigation" form belongs to MECCODEOPTION, and the plain
        /// plural belongs to MECCODEGROUPOPTION.
        /// </summary>
        public const string MECCODE_COURSEDEFINITIONENTRYSMECCODEOPTION="CoursedefinitionentryMeccodeNavigations";
        public const string MECCODE_SALESARTICLES="Salesarticles";
        public const string MECCODE_COURSEDEFINITIONENTRYSMECCODEGROUPOPTION="CoursedefinitionentryMeccodes";
        public const string MECCODE_TENDERMECASSOCIATIONS="Tendermecassociations";
        public const string MECCODE_SALESARTICLETRANSFERS="Salesarticletransfers";
        public const string MECCODEGROUP_ORGANIZATION="Organization";
        public const string MECCODEGROUP_MECCODES="Meccodes";
        public const string MECCODESSALESARTICLE_ORGANIZATION1="Organization1";
        public const string MECCODESSALESARTICLE_ORGANIZATION2="Organization2";
        public const string MECCODESSALESARTICLE_MECCODES="Meccode";
        public const string MECCODESSALESARTICLE_SALESARTICLES="Naturalperson";
        public const string MENUCARD_ORGANIZATION="Organization";
        public const string MENUCARD_TABLEDATAARCHIVES="Tabledataarchives";
        public const string MENUCARD_STOCKARTICLERECIPEITEMS="Stockarticlerecipeitems";
        public const string MENUCARD_TABLEDATAS="Tabledatas";
        public const string MENUCARD_RECIPES="Recipes";
        public const string MENUCARD_SALESARTICLEDDMODES="Salesarticleddmodes";
        public const string MENUCARD_DRINKDISPENSERRECIPES="Drinkdispenserrecipes";
        public const string MENUCARD_SALESARTICLEPRICES="Salesarticleprices";
        public const string MENUCARDSSITE_ORGANIZATION1="Organization1";
        public const string MENUCARDSSITE_ORGANIZATION2="Organization2";
        public const string MONITORINGSTATE_ORGANIZATION="Organization";
        public const string MONITORINGSTATE_TABLEDATA="Tabledata";
        public const string MONITORINGSTATEARCHIVE_ORGANIZATION="Organization";
        public const string MONITORINGSTATEARCHIVE_TABLEDATA="Tabledataarchive";
        /// <summary>
        /// A natural person has a pair of collections for every entity that refers to a person
        /// twice. The "...Naturalpersons" form goes with MASTERWAITERPERSON, and the
        /// "...NaturalpersonNavigations" form goes with WAITERPERSON. For example,
        /// TABLEDATASMASTERWAITERPERSON is "TabledataNaturalpersons".
        /// </summary>
        public const string NATURALPERSON_ORGANIZATION="Organization";
        public const string NATURALPERSON_JURISTICPERSONSNATURALPERSONS="JuristicpersonsNaturalpersons";
        public const string NATURALPERSON_CLOSEBUSINESSLOGSMASTERWAITERPERSON="ClosebusinesslogNaturalpersons";
        public const string NATURALPERSON_DOCUMENTRUNNINGNUMBERSMASTERWAITERPERSON="DocumentrunningnumberNaturalpersons";
        public const string NATURALPERSON_NATURALPERSONROLESNATURALPERSONS="NaturalpersonrolesNaturalpersons";
        public const string NATURALPERSON_MECCODESSALESARTICLES="MeccodesSalesarticles";
        public const string NATURALPERSON_WAITERTEAMMEMBERSHIPS="Waiterteammemberships";
        public const string NATURALPERSON_DOCUMENTRUNNINGNUMBERSARCHIVESWAITERPERSON="DocumentrunningnumbersarchiveNaturalpersonNavigations";
        public const string NATURALPERSON_ELPAYSLIPSMASTERWAITERPERSON="ElpayslipNaturalpersons";
        public const string NATURALPERSON_TABLEDATAARCHIVESWAITERPERSON="TabledataarchiveNaturalpersonNavigations";
        public const string NATURALPERSON_DOCUMENTRUNNINGNUMBERSWAITERPERSON="DocumentrunningnumberNaturalpersonNavigations";
        public const string NATURALPERSON_TABLEDATASWAITERPERSON="TabledataNaturalpersonNavigations";
        public const string NATURALPERSON_VATCHANGEJOURNALSMASTERWAITERPERSON="VatchangejournalNaturalpersons";
        public const string NATURALPERSON_VATCHANGEJOURNALSWAITERPERSON="VatchangejournalNaturalpersonNavigations";
        public const string NATURALPERSON_SPLITJOURNALSMASTERWAITERPERSON="SplitjournalNaturalpersons";
        public const string NATURALPERSON_TIMEREPORTINGENTRIESARCHIVES="Timereportingentriesarchives";
        public const string NATURALPERSON_CLOSEBUSINESSLOGSWAITERPERSON="ClosebusinesslogNaturalpersonNavigations";
        public const string NATURALPERSON_DOCUMENTRUNNINGNUMBERSARCHIVESMASTERWAITERPERSON="DocumentrunningnumbersarchiveNaturalpersons";
        public const string NATURALPERSON_NATURALPERSONPINS="Naturalpersonpins";
        public const string NATURALPERSON_TABLEDATAARCHIVESMASTERWAITERPERSON="TabledataarchiveNaturalpersons";
        public const string NATURALPERSON_TABLEDATASMASTERWAITERPERSON="TabledataNaturalpersons";
        public const string NATURALPERSON_WAITERS="Waiters";
        public const string NATURALPERSON_SPLITJOURNALSWAITERPERSON="SplitjournalNaturalpersonNavigations";
        /// <summary>
        /// The plural here is "Timereportingentries", while the archive collection above is
        /// "Timereportingentriesarchives". The two forms do not follow one rule.
        /// </summary>
        public const string NATURALPERSON_TIMEREPORTINGENTRYS="Timereportingentries";
        public const string NATURALPERSON_ELPAYSLIPSWAITERPERSON="ElpayslipNaturalpersonNavigations";
        public const string NATURALPERSON_DEBITORS="Debitors";
        public const string NATURALPERSONPIN_ORGANIZATION="Organization";
        public const string NATURALPERSONPIN_PERSON="Naturalperson";
        public const string NATURALPERSONROLE_ORGANIZATION="Organization";
        public const string NATURALPERSONROLE_NATURALPERSONROLESNATURALPERSONS="NaturalpersonrolesNaturalpersons";
        public const string NEXTJOB_ORGANIZATION="Organization";
        public const string NEXTJOB_TIMERULE="Timerule";
        public const string OPERATIONSPROFILE_ORGANIZATION="Organization";
        /// <summary>
        /// LAGER points to "Stockarticlesupergroup". The same name and value appear under
        /// STOCKARTICLEDETAIL and STOCKARTICLERECIPEITEM, and the supergroup side lists the reverse
        /// as STOCKARTICLESUPERGROUP_OPERATIONSPROFILES.
        /// </summary>
        public const string OPERATIONSPROFILE_LAGER="Stockarticlesupergroup";
        public const string OPERATIONSPROFILE_WAITERS="Waiters";
        public const string OPERATIONSPROFILE_TABLEPROFILEASSOCIATIONS="Tableprofileassociations";
        /// <summary>
        /// The profile's session collection pairs with AMADEUSSESSION_TABLEPROFILEFK
        /// ("Operationsprofile"), so its value is "AmadeussessionOperationsprofiles".
        /// </summary>
        public const string OPERATIONSPROFILE_AMADEUSSESSIONSTABLEPROFILEFK="AmadeussessionOperationsprofiles";
        public const string OPERATIONSPROFILE_TERMINALS="Terminals";
        public const string OPERATIONSPROFILE_SITES="Sites";
        /// <summary>
        /// The ORGANIZATION group is the reverse of the ..._ORGANIZATION references declared
        /// throughout the class. It lists the owned rows as collections, and it is declared in no
        /// alphabetical order. For junction tables it has two entries ending in ORGANIZATION1 and
        /// ORGANIZATION2, because such a row points to an organization twice.
        /// </summary>
        public const string ORGANIZATION_PRINTERRUNTIMEINFOS="Printerruntimeinfoes";
        public const string ORGANIZATION_INHOUSECARDGROUPS="Inhousecardgroups";
        /// <summary>
        /// Example of the two-organization pair: JURISTICPERSONROLESJURISTICPERSONSORGANIZATION1 is
        /// "JuristicpersonrolesJuristicpersonOrganization1", and its ORGANIZATION2 twin follows a
        /// few lines down. The value joins the singular link type with the reference name
        /// "Organization1" or "Organization2".
        /// </summary>
        public const string ORGANIZATION_JURISTICPERSONROLESJURISTICPERSONSORGANIZATION1="JuristicpersonrolesJuristicpersonOrganization1";
        public const string ORGANIZATION_STOCKARTICLESUPERGROUPS="Stockarticlesupergroups";
        public const string ORGANIZATION_VATCHANGEJOURNALS="Vatchangejournals";
        public const string ORGANIZATION_JURISTICPERSONROLESJURISTICPERSONSORGANIZATION2="JuristicpersonrolesJuristicpersonOrganization2";
        public const string ORGANIZATION_STOCKARTICLEGROUPS="Stockarticlegroups";
        public const string ORGANIZATION_USERS="Users";
        public const string ORGANIZATION_DOCUMENTRUNNINGNUMBERS="Documentrunningnumbers";
        public const string ORGANIZATION_INHOUSECARDROLES="Inhousecardroles";
        public const string ORGANIZATION_PERSISTENTMAPS="Persistentmaps";
        public const string ORGANIZATION_ACFINSTANCES="Acfinstances";
        public const string ORGANIZATION_DOCUMENTSECTIONS="Documentsections";
        public const string ORGANIZATION_MENUCARDSSITESORGANIZATION1="MenucardsSiteOrganization1";
        public const string ORGANIZATION_SECTIONS="Sections";
        public const string ORGANIZATION_PLULISTS="Plulists";
        public const string ORGANIZATION_MENUCARDSSITESORGANIZATION2="MenucardsSiteOrganization2";
        public const string ORGANIZATION_SPLITJOURNALS="Splitjournals";
        public const string ORGANIZATION_STOCKARTICLERECIPEITEMS="Stockarticlerecipeitems";
        public const string ORGANIZATION_VOUCHERTRANSACTIONS="Vouchertransactions";
        public const string ORGANIZATION_TAGS="Tags";
        public const string ORGANIZATION_VIRTUALDOCUMENTS="Virtualdocuments";
        public const string ORGANIZATION_CLOSEBUSINESSLOGS="Closebusinesslogs";
        public const string ORGANIZATION_NEXTJOBS="Nextjobs";
        public const string ORGANIZATION_WAITERBALANCES="Waiterbalances";
        public const string ORGANIZATION_CATEGORYS="Categories";
        public const string ORGANIZATION_COURSEDEFINITIONS="Coursedefinitions";
        public const string ORGANIZATION_DEVICEPROPERTYS="Deviceproperties";
        public const string ORGANIZATION_NATURALPERSONROLESNATURALPERSONSORGANIZATION1="NaturalpersonrolesNaturalpersonOrganization1";
        public const string ORGANIZATION_FINANCIALSERVICEPROVIDERS="Financialserviceproviders";
        public const string ORGANIZATION_PLUNUMBERS="Plunumbers";
        public const string ORGANIZATION_SITES="Sites";
        /// <summary>
        /// The value "Macroes" has an irregular plural. MACRO_ORGANIZATION points back with
        /// "Organization".
        /// </summary>
        public const string ORGANIZATION_MACROS="Macroes";
        public const string ORGANIZATION_TABLEHEADERS="Tableheaders";
        public const string ORGANIZATION_CHANGEJOURNALLOGS="Changejournallogs";
        public const string ORGANIZATION_DOCUMENTS="Documents";
        public const string ORGANIZATION_RECIPES="Recipes";
        public const string ORGANIZATION_SALESARTICLEDDMODES="Salesarticleddmodes";
        public const string ORGANIZATION_ELPAYSLIPS="Elpayslips";
        public const string ORGANIZATION_DOCUMENTRUNNINGNUMBERSARCHIVES="Documentrunningnumbersarchives";
        public const string ORGANIZATION_JURISTICPERSONSNATURALPERSONSORGANIZATION2="JuristicpersonsNaturalpersonOrganization2";
        public const string ORGANIZATION_JURISTICPERSONSNATURALPERSONSORGANIZATION1="JuristicpersonsNaturalpersonOrganization1";
        public const string ORGANIZATION_FINANCEEXTENDEDINFOS="Financeextendedinfoes";
        public const string ORGANIZATION_SORTORDERSEQUENCES="Sortordersequences";
        public const string ORGANIZATION_TABLEHEADERARCHIVES="Tableheaderarchives";
        public const string ORGANIZATION_TERMINALPINS="Terminalpins";
        public const string ORGANIZATION_FINANCECATEGORYS="Financecategories";
        public const string ORGANIZATION_DDWEAKCREDITS="Ddweakcredits";
        public const string ORGANIZATION_MECCODESSALESARTICLESORGANIZATION2="MeccodesSalesarticleOrganization2";
        public const string ORGANIZATION_GROUPS="Groups";
        public const string ORGANIZATION_MECCODESSALESARTICLESORGANIZATION1="MeccodesSalesarticleOrganization1";
        public const string ORGANIZATION_CHAINASSOCIATIONSORGANIZATION1="ChainassociationOrganization1";
        public const string ORGANIZATION_CHAINASSOCIATIONSORGANIZATION2="ChainassociationOrganization2";
        public const string ORGANIZATION_DETAILCATEGORYS="Detailcategories";
        public const string ORGANIZATION_SALESARTICLETRANSFERS="Salesarticletransfers";
        public const string ORGANIZATION_VOUCHERSLOCALS="Voucherslocals";
        public const string ORGANIZATION_TIMEREPORTINGENTRIESARCHIVES="Timereportingentriesarchives";
        public const string ORGANIZATION_WAITERTEAMS="Waiterteams";
        public const string ORGANIZATION_FINANCETYPES="Financetypes";
        public const string ORGANIZATION_OPERATIONSPROFILES="Operationsprofiles";
        public const string ORGANIZATION_PERIPHERALEQUIPMENTDEVICES="Peripheralequipmentdevices";
        public const string ORGANIZATION_NATURALPERSONPINS="Naturalpersonpins";
        public const string ORGANIZATION_MONITORINGSTATEARCHIVES="Monitoringstatearchives";
        /// <summary>
        /// The value "Emailaddresses" contrasts with the constant name EMAILADDRESSS, which has
        /// three S's. Use the value as written.
        /// </summary>
        public const string ORGANIZATION_EMAILADDRESSS="Emailaddresses";
        public const string ORGANIZATION_FINANCIALSERVICEPROVIDERASSOCIATIONSORGANIZATION1="FinancialserviceproviderassociationOrganization1";
        public const string ORGANIZATION_FINANCIALSERVICEPROVIDERASSOCIATIONSORGANIZATION2="FinancialserviceproviderassociationOrganization2";
        public const string ORGANIZATION_TABLEDATAARCHIVES="Tabledataarchives";
        public const string ORGANIZATION_TENDERASSOCIATIONSORGANIZATION1="TenderassociationOrganization1";
        public const string ORGANIZATION_TENDERASSOCIATIONSORGANIZATION2="TenderassociationOrganization2";
        public const string ORGANIZATION_GUESTS="Guests";
        public const string ORGANIZATION_WAITERS="Waiters";
        public const string ORGANIZATION_TABLEPROFILEASSOCIATIONS="Tableprofileassociations";
        public const string ORGANIZATION_TABLEDATAS="Tabledatas";
        public const string ORGANIZATION_DEBITORS="Debitors";
        public const string ORGANIZATION_PRICEFORMULAS="Priceformulas";
        public const string ORGANIZATION_MECCODES="Meccodes";
        public const string ORGANIZATION_DOCUMENTTEMPLATES="Documenttemplates";
        public const string ORGANIZATION_GROSSCATEGORYS="Grosscategories";
        public const string ORGANIZATION_SLIPSTATEARCHIVES="Slipstatearchives";
        public const string ORGANIZATION_WAITERROLES="Waiterroles";
        public const string ORGANIZATION_TIMERULES="Timerules";
        public const string ORGANIZATION_DOCUMENTSECTIONFORMATS="Documentsectionformats";
        public const string ORGANIZATION_TAGCATEGORYS="Tagcategories";
        /// <summary>
        /// Only ORGANIZATION1 of the tender-exclusive pair appears here; its ORGANIZATION2 twin is
        /// declared further down. Both point to the same link type from the organization side.
        /// </summary>
        public const string ORGANIZATION_TENDEREXCLUSIVEASSOCIATIONSORGANIZATION1="TenderexclusiveassociationOrganization1";
        public const string ORGANIZATION_WAITERTEAMMEMBERSHIPS="Waiterteammemberships";
        public const string ORGANIZATION_FLOATINGGUESTCHECKNUMBERS="Floatingguestchecknumbers";
        public const string ORGANIZATION_SALESARTICLES="Salesarticles";
        public const string ORGANIZATION_PERMISSIONS="Permissions";
        public const string ORGANIZATION_WAITERTEAMINSTANCES="Waiterteaminstances";
        public const string ORGANIZATION_TERMINALS="Terminals";
        public const string ORGANIZATION_DRINKDISPENSERRECIPES="Drinkdispenserrecipes";
        public const string ORGANIZATION_SALESARTICLEPRICES="Salesarticleprices";
        public const string ORGANIZATION_TENDEREXCLUSIVEASSOCIATIONSORGANIZATION2="TenderexclusiveassociationOrganization2";
        public const string ORGANIZATION_VATS="Vats";
        public const string ORGANIZATION_STOCKARTICLEUNITS="Stockarticleunits";
        public const string ORGANIZATION_TRIGGERS="Triggers";
        public const string ORGANIZATION_VOUCHERSSALESARTICLESORGANIZATION1="VouchersSalesarticleOrganization1";
        public const string ORGANIZATION_SALESARTICLERECIPEITEMS="Salesarticlerecipeitems";
        public const string ORGANIZATION_VOUCHERSSALESARTICLESORGANIZATION2="VouchersSalesarticleOrganization2";
        public const string ORGANIZATION_TENDERMECASSOCIATIONSORGANIZATION2="TendermecassociationOrganization2";
        public const string ORGANIZATION_JURISTICPERSONS="Juristicpersons";
        public const string ORGANIZATION_TENDERMECASSOCIATIONSORGANIZATION1="TendermecassociationOrganization1";
        public const string ORGANIZATION_CANCELLATIONREASONS="Cancellationreasons";
        public const string ORGANIZATION_TIMERULEACTIONS="Timeruleactions";
        public const string ORGANIZATION_STOCKARTICLEDETAILS="Stockarticledetails";
        public const string ORGANIZATION_MONITORINGSTATES="Monitoringstates";
        public const string ORGANIZATION_COURSEDEFINITIONENTRYS="Coursedefinitionentries";
        public const string ORGANIZATION_POSTALADDRESSS="Postaladdresses";
        public const string ORGANIZATION_PUSHMESSAGES="Pushmessages";
        public const string ORGANIZATION_TAGSSALESARTICLEPRICESORGANIZATION1="TagsSalesarticlepriceOrganization1";
        public const string ORGANIZATION_TAGSSALESARTICLEPRICESORGANIZATION2="TagsSalesarticlepriceOrganization2";
        public const string ORGANIZATION_NATURALPERSONROLESNATURALPERSONSORGANIZATION2="NaturalpersonrolesNaturalpersonOrganization2";
        public const string ORGANIZATION_STOCKARTICLES="Stockarticles";
        public const string ORGANIZATION_SORTORDERS="Sortorders";
        public const string ORGANIZATION_RESERVATIONS="Reservations";
        public const string ORGANIZATION_JURISTICPERSONROLES="Juristicpersonroles";
        public const string ORGANIZATION_PRINTERRUNTIMEINFOARCHIVES="Printerruntimeinfoarchives";
        public const string ORGANIZATION_PRICELEVELS="Pricelevels";
        public const string ORGANIZATION_PRICELEVELSEQUENCES="Pricelevelsequences";
        public const string ORGANIZATION_MENUCARDS="Menucards";
        public const string ORGANIZATION_AMADEUSSESSIONS="Amadeussessions";
        public const string ORGANIZATION_INHOUSECARDROLESINHOUSECARDGROUPSORGANIZATION2="InhousecardrolesInhousecardgroupOrganization2";
        public const string ORGANIZATION_INHOUSECARDROLESINHOUSECARDGROUPSORGANIZATION1="InhousecardrolesInhousecardgroupOrganization1";
        public const string ORGANIZATION_MECCODEGROUPS="Meccodegroups";
        public const string ORGANIZATION_REPLICATIONS="Replications";
        public const string ORGANIZATION_WAITERTEAMROLES="Waiterteamroles";
        public const string ORGANIZATION_NATURALPERSONROLES="Naturalpersonroles";
        public const string ORGANIZATION_FORMATS="Formats";
        public const string ORGANIZATION_PRINTERDEVICES="Printerdevices";
        public const string ORGANIZATION_SLIPSTATES="Slipstates";
        public const string ORGANIZATION_TIMEREPORTINGENTRYS="Timereportingentries";
        public const string ORGANIZATION_INHOUSECARDS="Inhousecards";
        public const string ORGANIZATION_NATURALPERSONS="Naturalpersons";
        /// <summary>
        /// A peripheral device owns guests and replications. The reverse references are
        /// GUEST_PERIPHERALEQUIPMENTDEVICE and REPLICATION_PERIPHERALEQUIPMENTDEVICE, both
        /// "Peripheralequipmentdevice".
        /// </summary>
        public const string PERIPHERALEQUIPMENTDEVICE_ORGANIZATION="Organization";
        public const string PERIPHERALEQUIPMENTDEVICE_GUESTS="Guests";
        public const string PERIPHERALEQUIPMENTDEVICE_REPLICATIONS="Replications";
        public const string PERMISSION_ORGANIZATION="Organization";
        public const string PERSISTENTMAP_ORGANIZATION="Organization";
        public const string PLULIST_ORGANIZATION="Organization";
        public const string PLULIST_PLUNUMBERS="Plunumbers";
        public const string PLUNUMBER_ORGANIZATION="Organization";
        public const string PLUNUMBER_ARTICLE="Salesarticle";
        public const string PLUNUMBER_LISTFK="Plulist";
        public const string POSTALADDRESS_ORGANIZATION="Organization";
        public const string POSTALADDRESS_DEBITORS="Debitors";
        public const string PRICEFORMULA_ORGANIZATION="Organization";
        /// <summary>
        /// A price formula and a price level point at each other in both directions.
        /// PRICEFORMULA_BASEFK ("Pricelevel") pairs with PRICELEVEL_PRICEFORMULAS, and
        /// PRICELEVEL_FORMULA ("Priceformula") pairs with PRICEFORMULA_PRICELEVELS.
        /// </summary>
        public const string PRICEFORMULA_BASEFK="Pricelevel";
        public const string PRICEFORMULA_PRICELEVELS="Pricelevels";
        /// <summary>
        /// Specialized price formulas show up under both the formula and the price level. On the
        /// specialized side, BASEFK is "Pricelevel" and PRICEFORMULAS is the singular
        /// "Priceformula" despite its plural name.
        /// </summary>
        public const string PRICEFORMULA_SPECIALIZEDPRICEFORMULAS="Specializedpriceformulas";
        public const string PRICELEVEL_ORGANIZATION="Organization";
        public const string PRICELEVEL_FORMULA="Priceformula";
        public const string PRICELEVEL_TABLEDATAARCHIVES="Tabledataarchives";
        public const string PRICELEVEL_PRICELEVELSEQUENCES="Pricelevelsequences";
        public const string PRICELEVEL_SPECIALIZEDPRICEFORMULAS="Specializedpriceformulas";
        public const string PRICELEVEL_SALESARTICLES="Salesarticles";
        public const string PRICELEVEL_TABLEDATAS="Tabledatas";
        public const string PRICELEVEL_PRICEFORMULAS="Priceformulas";
        public const string PRICELEVEL_INHOUSECARDROLES="Inhousecardroles";
        public const string PRICELEVEL_SITES="Sites";
        public const string PRICELEVELSEQUENCE_ORGANIZATION="Organization";
        public const string PRICELEVELSEQUENCE_PRICELEVEL="Pricelevel";
        public const string PRINTERDEVICE_ORGANIZATION="Organization";
        /// <summary>
        /// A printer device owns current and archived runtime info, "Printerruntimeinfoes" and
        /// "Printerruntimeinfoarchives". Each row of either type points back through
        /// "Printerdevice".
        /// </summary>
        public const string PRINTERDEVICE_PRINTERRUNTIMEINFOS="Printerruntimeinfoes";
        public const string PRINTERDEVICE_STOCKARTICLESUPERGROUPS="Stockarticlesupergroups";
        public const string PRINTERDEVICE_DOCUMENTS="Documents";
        public const string PRINTERDEVICE_PRINTERRUNTIMEINFOARCHIVES="Printerruntimeinfoarchives";
        public const string PRINTERRUNTIMEINFO_ORGANIZATION="Organization";
        public const string PRINTERRUNTIMEINFO_PRINTERDEVICE="Printerdevice";
        public const string PRINTERRUNTIMEINFOARCHIVE_ORGANIZATION="Organization";
        public const string PRINTERRUNTIMEINFOARCHIVE_PRINTERDEVICE="Printerdevice";
        public const string PUSHMESSAGE_ORGANIZATION="Organization";
        public const string RECIPE_ORGANIZATION="Organization";
        public const string RECIPE_MENUCARD="Menucard";
        public const string RECIPE_SALESARTICLE="Salesarticle";
        public const string RECIPE_SITE="Site";
        public const string RECIPE_SALESARTICLERECIPEITEMS="Salesarticlerecipeitems";
        /// <summary>
        /// RECURRENCE has a single constant here, the time rule collection. It has no ORGANIZATION
        /// constant in this class.
        /// </summary>
        public const string RECURRENCE_TIMERULES="Timerules";
        public const string REPLICATION_ORGANIZATION="Organization";
        public const string REPLICATION_PERIPHERALEQUIPMENTDEVICE="Peripheralequipmentdevice";
        public const string RESERVATION_ORGANIZATION="Organization";
        public const string RESERVATION_TABLEHEADERS="Tableheaders";
        public const string RESERVATION_TABLEHEADERARCHIVES="Tableheaderarchives";
        /// <summary>
        /// Sales articles point to a detail category, finance type, meccode, price level and sort
        /// order. The constants after these list the many collections that refer back to an
        /// article.
        /// </summary>
        public const string SALESARTICLE_ORGANIZATION="Organization";
        public const string SALESARTICLE_DETAILCATEGORY="Detailcategory";
        public const string SALESARTICLE_FINANCETYPE="Financetype";
        public const string SALESARTICLE_MECCODE="Meccode";
        public const string SALESARTICLE_PRICELEVEL="Pricelevel";
        public const string SALESARTICLE_SORTORDER="Sortorder";
        public const string SALESARTICLE_CHAINASSOCIATIONS="Chainassociations";
        public const string SALESARTICLE_TENDEREXCLUSIVEASSOCIATIONS="Tenderexclusiveassociations";
        public const string SALESARTICLE_COURSEDEFINITIONS="Coursedefinitions";
        public const string SALESARTICLE_COURSEDEFINITIONENTRYS="Coursedefinitionentries";
        public const string SALESARTICLE_SALESARTICLERECIPEITEMS="Salesarticlerecipeitems";
        public const string SALESARTICLE_PLUNUMBERS="Plunumbers";
        public const string SALESARTICLE_TABLEDATAARCHIVES="Tabledataarchives";
        public const string SALESARTICLE_DDWEAKCREDITS="Ddweakcredits";
        public const string SALESARTICLE_STOCKARTICLERECIPEITEMS="Stockarticlerecipeitems";
        public const string SALESARTICLE_TENDERASSOCIATIONS="Tenderassociations";
        public const string SALESARTICLE_TABLEDATAS="Tabledatas";
        public const string SALESARTICLE_RECIPES="Recipes";
        public const string SALESARTICLE_SALESARTICLEDDMODES="Salesarticleddmodes";
        public const string SALESARTICLE_SALESARTICLETRANSFERS="Salesarticletransfers";
        public const string SALESARTICLE_DRINKDISPENSERRECIPES="Drinkdispenserrecipes";
        public const string SALESARTICLE_SALESARTICLEPRICES="Salesarticleprices";
        public const string SALESARTICLE_VOUCHERSSALESARTICLES="VouchersSalesarticles";
        public const string SALESARTICLEDDMODE_ORGANIZATION="Organization";
        /// <summary>
        /// DD points to "Terminal". Its reverse is TERMINAL_SALESARTICLEDDMODES, and the same DD
        /// mode rows are also listed by menu card, site, article and waiter.
        /// </summary>
        public const string SALESARTICLEDDMODE_DD="Terminal";
        public const string SALESARTICLEDDMODE_MENUCARD="Menucard";
        public const string SALESARTICLEDDMODE_SALESARTICLE="Salesarticle";
        public const string SALESARTICLEDDMODE_SITE="Site";
        public const string SALESARTICLEDDMODE_WAITER="Waiter";
        /// <summary>
        /// A price row repeats the document and VAT reference layout of CATEGORY: BON1 to BON5,
        /// VAT1 to VAT3 and VBON1 to VBON5, with the same value offsets. The value for a given
        /// suffix is the same in both groups.
        /// </summary>
        public const string SALESARTICLEPRICE_ORGANIZATION="Organization";
        public const string SALESARTICLEPRICE_ARTICLE="Salesarticle";
        public const string SALESARTICLEPRICE_BON1="Document";
        public const string SALESARTICLEPRICE_BON2="DocumentNavigation";
        public const string SALESARTICLEPRICE_BON3="Document1";
        public const string SALESARTICLEPRICE_BON4="Document2";
        public const string SALESARTICLEPRICE_BON5="Document3";
        public const string SALESARTICLEPRICE_MENUCARD="Menucard";
        public const string SALESARTICLEPRICE_SITE="Site";
        public const string SALESARTICLEPRICE_STOCKARTICLE="Stockarticle";
        public const string SALESARTICLEPRICE_VAT1="Vat";
        public const string SALESARTICLEPRICE_VAT2="VatNavigation";
        public const string SALESARTICLEPRICE_VAT3="Vat1";
        public const string SALESARTICLEPRICE_VBON1="Virtualdocument";
        public const string SALESARTICLEPRICE_VBON2="VirtualdocumentNavigation";
        public const string SALESARTICLEPRICE_VBON3="Virtualdocument1";
        public const string SALESARTICLEPRICE_VBON4="Virtualdocument2";
        public const string SALESARTICLEPRICE_VBON5="Virtualdocument3";
        /// <summary>
        /// The tender association collections on a price row start the dotted paths
        /// SALESARTICLEPRICE_TENDERASSOCIATIONS_... and
        /// SALESARTICLEPRICE_TENDEREXCLUSIVEASSOCIATIONS_... at the end of the class.
        /// </summary>
        public const string SALESARTICLEPRICE_CHAINASSOCIATIONS="Chainassociations";
        public const string SALESARTICLEPRICE_TENDEREXCLUSIVEASSOCIATIONS="Tenderexclusiveassociations";
        public const string SALESARTICLEPRICE_STOCKARTICLERECIPEITEMS="Stockarticlerecipeitems";
        public const string SALESARTICLEPRICE_TENDERASSOCIATIONS="Tenderassociations";
        /// <summary>
        /// TENDERMECASSOCIATIONS links price rows with meccodes. On the link row,
        /// TENDERMECASSOCIATION_SALESARTICLEPRICES holds the singular "Salesarticleprice".
        /// </summary>
        public const string SALESARTICLEPRICE_TENDERMECASSOCIATIONS="Tendermecassociations";
        public const string SALESARTICLEPRICE_TAGSSALESARTICLEPRICES="TagsSalesarticleprices";
        public const string SALESARTICLERECIPEITEM_ORGANIZATION="Organization";
        public const string SALESARTICLERECIPEITEM_RECIPE="Recipe";
        public const string SALESARTICLERECIPEITEM_SALESARTICLE="Salesarticle";
        /// <summary>
        /// A transfer refers to an article and copies of its detail category, finance type, meccode
        /// and VAT. Each has a single reference with a plain value.
        /// </summary>
        public const string SALESARTICLETRANSFER_ORGANIZATION="Organization";
        public const string SALESARTICLETRANSFER_ARTICLE="Salesarticle";
        public const string SALESARTICLETRANSFER_DETAILCATEGORY="Detailcategory";
        public const string SALESARTICLETRANSFER_FINANCETYPE="Financetype";
        public const string SALESARTICLETRANSFER_MECCODE="Meccode";
        public const string SALESARTICLETRANSFER_VAT="Vat";
        public const string SECTION_ORGANIZATION="Organization";
        public const string SECTION_DOCUMENTSECTIONS="Documentsections";
        /// <summary>
        /// A site has two table data collections that mirror TABLEDATA's two site references.
        /// "TabledataSites" pairs with TABLEDATA_SITE ("Site"), and "TabledataSiteNavigations"
        /// pairs with TABLEDATA_SITUATION ("SiteNavigation"). The archive pair follows the same
        /// rule.
        /// </summary>
        public const string SITE_ORGANIZATION="Organization";
        public const string SITE_PRICELEVEL="Pricelevel";
        public const string SITE_PROFILE="Operationsprofile";
        public const string SITE_TABLEDATAARCHIVESSITE="TabledataarchiveSites";
        public const string SITE_TABLEDATAARCHIVESSITUATION="TabledataarchiveSiteNavigations";
        public const string SITE_AMADEUSSESSIONSSITE="AmadeussessionSites";
        public const string SITE_STOCKARTICLERECIPEITEMS="Stockarticlerecipeitems";
        public const string SITE_TABLEDATASSITUATION="TabledataSiteNavigations";
        public const string SITE_RECIPES="Recipes";
        public const string SITE_SALESARTICLEDDMODES="Salesarticleddmodes";
        public const string SITE_DRINKDISPENSERRECIPES="Drinkdispenserrecipes";
        public const string SITE_SALESARTICLEPRICES="Salesarticleprices";
        public const string SITE_AMADEUSSESSIONSSITEOVERRIDE="AmadeussessionSiteNavigations";
        public const string SITE_TABLEDATASSITE="TabledataSites";
        public const string SLIPSTATE_ORGANIZATION="Organization";
        /// <summary>
        /// Slip states point to a table header, and their archives point to a table header archive.
        /// Both have a terminal and a waiter with the plain values "Terminal" and "Waiter".
        /// </summary>
        public const string SLIPSTATE_TABLEHEADER="Tableheader";
        public const string SLIPSTATE_TERMINAL="Terminal";
        public const string SLIPSTATE_WAITER="Waiter";
        public const string SLIPSTATEARCHIVE_ORGANIZATION="Organization";
        public const string SLIPSTATEARCHIVE_TABLEHEADERARCHIVE="Tableheaderarchive";
        public const string SLIPSTATEARCHIVE_TERMINAL="Terminal";
        public const string SLIPSTATEARCHIVE_WAITER="Waiter";
        public const string SORTORDER_ORGANIZATION="Organization";
        public const string SORTORDER_TABLEDATAARCHIVES="Tabledataarchives";
        public const string SORTORDER_SALESARTICLES="Salesarticles";
        public const string SORTORDER_TABLEDATAS="Tabledatas";
        public const string SORTORDER_SORTORDERSEQUENCES="Sortordersequences";
        public const string SORTORDERSEQUENCE_ORGANIZATION="Organization";
        public const string SORTORDERSEQUENCE_SORTORDER="Sortorder";
        /// <summary>
        /// The specialized price formula group has no ORGANIZATION constant. Its three references
        /// are a base price level, a formula and a stock article unit.
        /// </summary>
        public const string SPECIALIZEDPRICEFORMULA_BASEFK="Pricelevel";
        public const string SPECIALIZEDPRICEFORMULA_PRICEFORMULAS="Priceformula";
        public const string SPECIALIZEDPRICEFORMULA_STOCKARTICLEUNIT="Stockarticleunit";
        public const string SPLITJOURNAL_ORGANIZATION="Organization";
        public const string SPLITJOURNAL_MASTERWAITER="Waiter";
        public const string SPLITJOURNAL_MASTERWAITERPERSON="Naturalperson";
        public const string SPLITJOURNAL_WAITER="WaiterNavigation";
        public const string SPLITJOURNAL_WAITERPERSON="NaturalpersonNavigation";
        public const string SPLITJOURNAL_WAITERTEAM="Waiterteam";
        /// <summary>
        /// A stock article refers to a detail category, group and unit. Its collections list order
        /// transactions, recipe items and the price rows linked through
        /// SALESARTICLEPRICE_STOCKARTICLE.
        /// </summary>
        public const string STOCKARTICLE_ORGANIZATION="Organization";
        public const string STOCKARTICLE_DETAILCATEGORY="Detailcategory";
        public const string STOCKARTICLE_STOCKARTICLEGROUP="Stockarticlegroup";
        public const string STOCKARTICLE_STOCKARTICLEUNIT="Stockarticleunit";
        public const string STOCKARTICLE_STOCKORDERTRANSACTIONS="Stockordertransactions";
        public const string STOCKARTICLE_STOCKARTICLERECIPEITEMS="Stockarticlerecipeitems";
        public const string STOCKARTICLE_SALESARTICLEPRICES="Salesarticleprices";
        public const string STOCKARTICLEDETAIL_ORGANIZATION="Organization";
        public const string STOCKARTICLEDETAIL_LAGER="Stockarticlesupergroup";
        public const string STOCKARTICLEGROUP_ORGANIZATION="Organization";
        public const string STOCKARTICLEGROUP_STOCKARTICLES="Stockarticles";
        public const string STOCKARTICLERECIPEITEM_ORGANIZATION="Organization";
        public const string STOCKARTICLERECIPEITEM_LAGER="Stockarticlesupergroup";
        public const string STOCKARTICLERECIPEITEM_MENUCARD="Menucard";
        public const string STOCKARTICLERECIPEITEM_SALESARTICLE="Salesarticle";
        public const string STOCKARTICLERECIPEITEM_SALESARTICLEPRICE="Salesarticleprice";
        public const string STOCKARTICLERECIPEITEM_SITE="Site";
        public const string STOCKARTICLERECIPEITEM_STOCKARTICLE="Stockarticle";
        public const string STOCKARTICLESUPERGROUP_ORGANIZATION="Organization";
        public const string STOCKARTICLESUPERGROUP_PRINTERDEVICE="Printerdevice";
        public const string STOCKARTICLESUPERGROUP_OPERATIONSPROFILES="Operationsprofiles";
        public const string STOCKARTICLESUPERGROUP_STOCKARTICLEDETAILS="Stockarticledetails";
        /// <summary>
        /// A supergroup has two transaction collections. "...StockarticlesupergroupNavigations"
        /// pairs with STOCKORDERTRANSACTION_MAINLAGER, and "...Stockarticlesupergroups" pairs with
        /// STOCKORDERTRANSACTION_LAGER.
        /// </summary>
        public const string STOCKARTICLESUPERGROUP_STOCKORDERTRANSACTIONSMAINLAGER="StockordertransactionStockarticlesupergroupNavigations";
        public const string STOCKARTICLESUPERGROUP_STOCKARTICLERECIPEITEMS="Stockarticlerecipeitems";
        public const string STOCKARTICLESUPERGROUP_STOCKORDERTRANSACTIONSLAGER="StockordertransactionStockarticlesupergroups";
        public const string STOCKARTICLEUNIT_ORGANIZATION="Organization";
        public const string STOCKARTICLEUNIT_SPECIALIZEDPRICEFORMULAS="Specializedpriceformulas";
        public const string STOCKARTICLEUNIT_STOCKARTICLES="Stockarticles";
        /// <summary>
        /// LAGER and MAINLAGER both target a supergroup: LAGER is "Stockarticlesupergroup" and
        /// MAINLAGER is "StockarticlesupergroupNavigation". This group has no ORGANIZATION
        /// constant.
        /// </summary>
        public const string STOCKORDERTRANSACTION_LAGER="Stockarticlesupergroup";
        public const string STOCKORDERTRANSACTION_MAINLAGER="StockarticlesupergroupNavigation";
        public const string STOCKORDERTRANSACTION_STOCKARTICLE="Stockarticle";
        public const string STOCKORDERTRANSACTION_WAITER="Waiter";
        /// <summary>
        /// Table data carries more references than any other entity here, including eleven to
        /// terminals. Several single-target names differ from their values: ARTICLE is
        /// "Salesarticle", and CANCELLATIONREASONFK is "CancellationreasonNavigation".
        /// </summary>
        public const string TABLEDATA_ORGANIZATION="Organization";
        public const string TABLEDATA_ARTICLE="Salesarticle";
        public const string TABLEDATA_CANCELLATIONREASONFK="CancellationreasonNavigation";
        public const string TABLEDATA_FINANCEEXTENDEDINFO="Financeextendedinfo";
        public const string TABLEDATA_FINANCETYPE="Financetype";
        public const string TABLEDATA_MASTERWAITER="Waiter";
        public const string TABLEDATA_MASTERWAITERPERSON="Naturalperson";
        public const string TABLEDATA_MENUCARD="Menucard";
        /// <summary>
        /// The monitor terminals take numbered values in order. BON1 MASTER is "Terminal" and BON1
        /// SLAVE is "TerminalNavigation". BON2 MASTER is "Terminal1", and so on up to BON5 SLAVE at
        /// "Terminal8". For example, BON3SLAVE is "Terminal4".
        /// </summary>
        public const string TABLEDATA_MONITORBON1MASTER="Terminal";
        public const string TABLEDATA_MONITORBON1SLAVE="TerminalNavigation";
        public const string TABLEDATA_MONITORBON2MASTER="Terminal1";
        public const string TABLEDATA_MONITORBON2SLAVE="Terminal2";
        public const string TABLEDATA_MONITORBON3MASTER="Terminal3";
        public const string TABLEDATA_MONITORBON3SLAVE="Terminal4";
        public const string TABLEDATA_MONITORBON4MASTER="Terminal5";
        public const string TABLEDATA_MONITORBON4SLAVE="Terminal6";
        public const string TABLEDATA_MONITORBON5MASTER="Terminal7";
        public const string TABLEDATA_MONITORBON5SLAVE="Terminal8";
        /// <summary>
        /// After the ten monitor references, MONITORINGSTATESOURCEFK takes "Terminal9" and plain
        /// TERMINAL takes "Terminal10". On the terminal side these pair with "TabledataTerminal9"
        /// and "TabledataTerminal10".
        /// </summary>
        public const string TABLEDATA_MONITORINGSTATESOURCEFK="Terminal9";
        public const string TABLEDATA_OPERATIONSPROFILE="O";
        public const string TABLEDATA_PRICELEVEL="Pricelevel";
        /// <summary>
        /// REFERENCE is a self-reference to another table data row, "TabledataNavigation". Its
        /// reverse is TABLEDATA_TABLEDATAS, "InverseTabledataNavigation".
        /// </summary>
        public const string TABLEDATA_REFERENCE="TabledataNavigation";
        public const string TABLEDATA_SITE="Site";
        public const string TABLEDATA_SITUATION="SiteNavigation";
        public const string TABLEDATA_SORTORDER="Sortorder";
        public const string TABLEDATA_TABLEHEADER="Tableheader";
        public const string TABLEDATA_TERMINAL="Terminal10";
        public const string TABLEDATA_VAT="Vat";
        public const string TABLEDATA_WAITER="WaiterNavigation";
        public const string TABLEDATA_WAITERPERSON="NaturalpersonNavigation";
        public const string TABLEDATA_WAITERTEAM="Waiterteam";
        public const string TABLEDATA_MONITORINGSTATES="Monitoringstates";
        public const string TABLEDATA_TABLEDATAS="InverseTabledataNavigation";
        public const string TABLEDATA_ELPAYSLIPS="Elpayslips";
        /// <summary>
        /// The archive has fewer references than live table data: no monitor terminals and only one
        /// terminal. So TABLEDATAARCHIVE_TERMINAL is "Terminal", while TABLEDATA_TERMINAL is
        /// "Terminal10". The same suffix does not give the same value across the two groups.
        /// </summary>
        public const string TABLEDATAARCHIVE_ORGANIZATION="Organization";
        public const string TABLEDATAARCHIVE_ARTICLE="Salesarticle";
        public const string TABLEDATAARCHIVE_CANCELLATIONREASONFK="CancellationreasonNavigation";
        public const string TABLEDATAARCHIVE_FINANCEEXTENDEDINFO="Financeextendedinfo";
        public const string TABLEDATAARCHIVE_FINANCETYPE="Financetype";
        public const string TABLEDATAARCHIVE_MASTERWAITER="Waiter";
        public const string TABLEDATAARCHIVE_MASTERWAITERPERSON="Naturalperson";
        public const string TABLEDATAARCHIVE_MENUCARD="Menucard";
        public const string TABLEDATAARCHIVE_OPERATIONSPROFILE="O";
        public const string TABLEDATAARCHIVE_PRICELEVEL="Pricelevel";
        public const string TABLEDATAARCHIVE_SITE="Site";
        public const string TABLEDATAARCHIVE_SITUATION="SiteNavigation";
        public const string TABLEDATAARCHIVE_SORTORDER="Sortorder";
        public const string TABLEDATAARCHIVE_TABLEHEADERARCHIVE="Tableheaderarchive";
        public const string TABLEDATAARCHIVE_TERMINAL="Terminal";
        public const string TABLEDATAARCHIVE_VAT="Vat";
        public const string TABLEDATAARCHIVE_WAITER="WaiterNavigation";
        public const string TABLEDATAARCHIVE_WAITERPERSON="NaturalpersonNavigation";
        public const string TABLEDATAARCHIVE_WAITERTEAM="Waiterteam";
        /// <summary>
        /// The archive's self-reference and its reverse are "TabledataarchiveNavigation" and
        /// "InverseTabledataarchiveNavigation". These mirror the live REFERENCE pair with the
        /// archive type name.
        /// </summary>
        public const string TABLEDATAARCHIVE_REFERENCE="TabledataarchiveNavigation";
        public const string TABLEDATAARCHIVE_TABLEDATAARCHIVES="InverseTabledataarchiveNavigation";
        public const string TABLEDATAARCHIVE_MONITORINGSTATEARCHIVES="Monitoringstatearchives";
        /// <summary>
        /// A table header refers to an archived header, two debitors, a guest check number, a
        /// parent header, a reservation, a waiter and a team. Its collections include the table
        /// data, which the dotted TABLEHEADER_TABLEDATAS_... paths below build on.
        /// </summary>
        public const string TABLEHEADER_ORGANIZATION="Organization";
        /// <summary>
        /// ARCHIVEPARENT points to "Tableheaderarchive". Its reverse on the archive is
        /// TABLEHEADERARCHIVE_TABLEHEADERS ("Tableheaders").
        /// </summary>
        public const string TABLEHEADER_ARCHIVEPARENT="Tableheaderarchive";
        /// <summary>
        /// COLLECTIVEINVOICEDEBITOR is "Debitor" and DEBITOR is "DebitorNavigation".
        /// AMADEUSSESSION_TABLEHEADER_DEBITOR follows the second of these.
        /// </summary>
        public const string TABLEHEADER_COLLECTIVEINVOICEDEBITOR="Debitor";
        public const string TABLEHEADER_DEBITOR="DebitorNavigation";
        public const string TABLEHEADER_FLOATINGGUESTCHECKNUMBER="Floatingguestchecknumber";
        /// <summary>
        /// PARENT points to "TableheaderNavigation". Its reverse is TABLEHEADER_TABLEHEADERS
        /// ("InverseTableheaderNavigation").
        /// </summary>
        public const string TABLEHEADER_PARENT="TableheaderNavigation";
        public const string TABLEHEADER_RESERVATION="Reservation";
        public const string TABLEHEADER_WAITER="Waiter";
        public const string TABLEHEADER_WAITERTEAM="Waiterteam";
        public const string TABLEHEADER_SLIPSTATES="Slipstates";
        public const string TABLEHEADER_AMADEUSSESSIONS="Amadeussessions";
        public const string TABLEHEADER_TABLEDATAS="Tabledatas";
        public const string TABLEHEADER_TABLEHEADERS="InverseTableheaderNavigation";
        public const string TABLEHEADER_ELPAYSLIPS="Elpayslips";
        /// <summary>
        /// In the archive, ARCHIVEPARENT is a self-reference with value
        /// "TableheaderarchiveNavigation", unlike the live header's ARCHIVEPARENT, which is
        /// "Tableheaderarchive". Its reverse is "InverseTableheaderarchiveNavigation".
        /// </summary>
        public const string TABLEHEADERARCHIVE_ORGANIZATION="Organization";
        public const string TABLEHEADERARCHIVE_ARCHIVEPARENT="TableheaderarchiveNavigation";
        public const string TABLEHEADERARCHIVE_COLLECTIVEINVOICEDEBITOR="Debitor";
        public const string TABLEHEADERARCHIVE_DEBITOR="DebitorNavigation";
        public const string TABLEHEADERARCHIVE_FLOATINGGUESTCHECKNUMBER="Floatingguestchecknumber";
        public const string TABLEHEADERARCHIVE_RESERVATION="Reservation";
        public const string TABLEHEADERARCHIVE_WAITER="Waiter";
        public const string TABLEHEADERARCHIVE_WAITERTEAM="Waiterteam";
        public const string TABLEHEADERARCHIVE_TABLEDATAARCHIVES="Tabledataarchives";
        public const string TABLEHEADERARCHIVE_SLIPSTATEARCHIVES="Slipstatearchives";
        public const string TABLEHEADERARCHIVE_TABLEHEADERARCHIVES="InverseTableheaderarchiveNavigation";
        public const string TABLEHEADERARCHIVE_TABLEHEADERS="Tableheaders";
        public const string TABLEPROFILEASSOCIATION_ORGANIZATION="Organization";
        public const string TABLEPROFILEASSOCIATION_PROFILE="Operationsprofile";
        public const string TAG_ORGANIZATION="Organization";
        public const string TAG_TAGCATEGORY="Tagcategory";
        public const string TAG_TAGSSALESARTICLEPRICES="TagsSalesarticleprices";
        public const string TAGCATEGORY_ORGANIZATION="Organization";
        public const string TAGCATEGORY_TAGS="Tags";
        /// <summary>
        /// Tender and tender-exclusive associations have the same layout: two organizations, a
        /// price row and a tender article. Their values differ only by the owning prefix.
        /// </summary>
        public const string TENDERASSOCIATION_ORGANIZATION1="Organization1";
        public const string TENDERASSOCIATION_ORGANIZATION2="Organization2";
        public const string TENDERASSOCIATION_ARTICLEPRICE="Salesarticleprice";
        public const string TENDERASSOCIATION_TENDERARTICLE="Salesarticle";
        public const string TENDEREXCLUSIVEASSOCIATION_ORGANIZATION1="Organization1";
        public const string TENDEREXCLUSIVEASSOCIATION_ORGANIZATION2="Organization2";
        public const string TENDEREXCLUSIVEASSOCIATION_ARTICLEPRICE="Salesarticleprice";
        public const string TENDEREXCLUSIVEASSOCIATION_TENDERARTICLE="Salesarticle";
        public const string TENDERMECASSOCIATION_ORGANIZATION1="Organization1";
        public const string TENDERMECASSOCIATION_ORGANIZATION2="Organization2";
        public const string TENDERMECASSOCIATION_MECCODE="Meccode";
        public const string TENDERMECASSOCIATION_SALESARTICLEPRICES="Salesarticleprice";
        /// <summary>
        /// A terminal refers to itself twice. ALIAS is "TerminalNavigation", with reverse
        /// TERMINALSALIAS "InverseTerminalNavigation". PARENT is "Terminal1", with reverse
        /// TERMINALSPARENT "InverseTerminal1".
        /// </summary>
        public const string TERMINAL_ORGANIZATION="Organization";
        public const string TERMINAL_ALIAS="TerminalNavigation";
        public const string TERMINAL_PARENT="Terminal1";
        public const string TERMINAL_PROFILE="Operationsprofile";
        public const string TERMINAL_WAITER="Waiter";
        /// <summary>
        /// The monitor collections are declared out of order. Each value is "Tabledata" followed by
        /// the matching TABLEDATA value: BON1MASTER is "TabledataTerminals", BON1SLAVE is
        /// "TabledataTerminalNavigations", and BON5MASTER is "TabledataTerminal7".
        /// </summary>
        public const string TERMINAL_TABLEDATASMONITORBON5MASTER="TabledataTerminal7";
        public const string TERMINAL_TABLEDATASMONITORBON4SLAVE="TabledataTerminal6";
        public const string TERMINAL_SLIPSTATEARCHIVES="Slipstatearchives";
        public const string TERMINAL_TABLEDATASMONITORBON4MASTER="TabledataTerminal5";
        public const string TERMINAL_TABLEDATASMONITORBON3SLAVE="TabledataTerminal4";
        public const string TERMINAL_TABLEDATASMONITORBON1SLAVE="TabledataTerminalNavigations";
        public const string TERMINAL_TERMINALSALIAS="InverseTerminalNavigation";
        public const string TERMINAL_TABLEDATASMONITORINGSTATESOURCEFK="TabledataTerminal9";
        public const string TERMINAL_TABLEDATASMONITORBON5SLAVE="TabledataTerminal8";
        public const string TERMINAL_AMADEUSSESSIONSTERMINAL="AmadeussessionTerminals";
        public const string TERMINAL_TERMINALPINS="Terminalpins";
        public const string TERMINAL_AMADEUSSESSIONSTERMINALALIAS="AmadeussessionTerminalNavigations";
        public const string TERMINAL_TERMINALSPARENT="InverseTerminal1";
        public const string TERMINAL_TABLEDATAARCHIVES="Tabledataarchives";
        /// <summary>
        /// The document monitor collections pair with DOCUMENT_MONITORMASTER ("Terminal") and
        /// DOCUMENT_MONITORSLAVE ("TerminalNavigation"). This gives "DocumentTerminals" and
        /// "DocumentTerminalNavigations".
        /// </summary>
        public const string TERMINAL_DOCUMENTSMONITORMASTER="DocumentTerminals";
        public const string TERMINAL_SLIPSTATES="Slipstates";
        public const string TERMINAL_SALESARTICLEDDMODES="Salesarticleddmodes";
        public const string TERMINAL_TABLEDATASMONITORBON3MASTER="TabledataTerminal3";
        public const string TERMINAL_TABLEDATASMONITORBON1MASTER="TabledataTerminals";
        public const string TERMINAL_DOCUMENTSMONITORSLAVE="DocumentTerminalNavigations";
        public const string TERMINAL_TABLEDATASMONITORBON2SLAVE="TabledataTerminal2";
        public const string TERMINAL_TABLEDATASMONITORBON2MASTER="TabledataTerminal1";
        public const string TERMINAL_TABLEDATASTERMINAL="TabledataTerminal10";
        public const string TERMINALPIN_ORGANIZATION="Organization";
        public const string TERMINALPIN_TERMINAL="Terminal";
        public const string TIMEREPORTINGENTRIESARCHIVE_ORGANIZATION="Organization";
        public const string TIMEREPORTINGENTRIESARCHIVE_PERSON="Naturalperson";
        public const string TIMEREPORTINGENTRY_ORGANIZATION="Organization";
        public const string TIMEREPORTINGENTRY_PERSON="Naturalperson";
        public const string TIMERULE_ORGANIZATION="Organization";
        public const string TIMERULE_MACRO="Macro";
        public const string TIMERULE_RECURRENCE="Recurrence";
        public const string TIMERULE_TRIGGER="Trigger";
        public const string TIMERULE_TIMERULEACTIONS="Timeruleactions";
        public const string TIMERULE_NEXTJOBS="Nextjobs";
        public const string TIMERULEACTION_ORGANIZATION="Organization";
        public const string TIMERULEACTION_TIMERULE="Timerule";
        public const string TRIGGER_ORGANIZATION="Organization";
        public const string TRIGGER_TIMERULES="Timerules";
        /// <summary>
        /// The TSE constants have no ORGANIZATION member. A device owns transactions and backup
        /// logs, and each of those points back through "Tsedevice".
        /// </summary>
        public const string TSEBACKUPLOG_TSEDEVICE="Tsedevice";
        public const string TSEDEVICE_TSETRANSACTIONS="Tsetransactions";
        public const string TSEDEVICE_TSEBACKUPLOGS="Tsebackuplogs";
        public const string TSETRANSACTION_TSEDEVICE="Tsedevice";
        public const string USER_ORGANIZATION="Organization";
        public const string VAT_ORGANIZATION="Organization";
        public const string VAT_TABLEDATAARCHIVES="Tabledataarchives";
        /// <summary>
        /// A VAT row is referenced twice by change journals. The TARGETVATFK collection is
        /// "VatchangejournalVatNavigations", and the SOURCEVATFK collection is
        /// "VatchangejournalVats". These pair with VATCHANGEJOURNAL_TARGETVATFK ("VatNavigation")
        /// and VATCHANGEJOURNAL_SOURCEVATFK ("Vat").
        /// </summary>
        public const string VAT_VATCHANGEJOURNALSTARGETVATFK="VatchangejournalVatNavigations";
        public const string VAT_CATEGORYSVAT2="CategoryVatNavigations";
        /// <summary>
        /// The category and price collections by VAT number are declared out of order. Each follows
        /// the VAT offset: VAT1 ends in "Vats", VAT2 ends in "VatNavigations" and VAT3 ends in
        /// "Vat1".
        /// </summary>
        public const string VAT_SALESARTICLEPRICESVAT3="SalesarticlepriceVat1";
        public const string VAT_CATEGORYSVAT3="CategoryVat1";
        public const string VAT_VATCHANGEJOURNALSSOURCEVATFK="VatchangejournalVats";
        public const string VAT_TABLEDATAS="Tabledatas";
        public const string VAT_SALESARTICLEPRICESVAT1="SalesarticlepriceVats";
        public const string VAT_CATEGORYSVAT1="CategoryVats";
        public const string VAT_SALESARTICLEPRICESVAT2="SalesarticlepriceVatNavigations";
        public const string VAT_SALESARTICLETRANSFERS="Salesarticletransfers";
        public const string VATCHANGEJOURNAL_ORGANIZATION="Organization";
        public const string VATCHANGEJOURNAL_MASTERWAITER="Waiter";
        public const string VATCHANGEJOURNAL_MASTERWAITERPERSON="Naturalperson";
        public const string VATCHANGEJOURNAL_SOURCEVATFK="Vat";
        public const string VATCHANGEJOURNAL_TARGETVATFK="VatNavigation";
        public const string VATCHANGEJOURNAL_WAITER="WaiterNavigation";
        public const string VATCHANGEJOURNAL_WAITERPERSON="NaturalpersonNavigation";
        public const string VATCHANGEJOURNAL_WAITERTEAM="Waiterteam";
        public const string VIRTUALDOCUMENT_ORGANIZATION="Organization";
        /// <summary>
        /// The category and price collections for VBON1 to VBON5 are declared out of order. VBON1
        /// ends in "Virtualdocuments", VBON2 ends in "VirtualdocumentNavigations", and VBON3 to
        /// VBON5 end in "Virtualdocument1" to "Virtualdocument3".
        /// </summary>
        public const string VIRTUALDOCUMENT_CATEGORYSVBON2="CategoryVirtualdocumentNavigations";
        public const string VIRTUALDOCUMENT_FINANCETYPES="Financetypes";
        public const string VIRTUALDOCUMENT_SALESARTICLEPRICESVBON2="SalesarticlepriceVirtualdocumentNavigations";
        public const string VIRTUALDOCUMENT_SALESARTICLEPRICESVBON4="SalesarticlepriceVirtualdocument2";
        public const string VIRTUALDOCUMENT_SALESARTICLEPRICESVBON3="SalesarticlepriceVirtualdocument1";
        public const string VIRTUALDOCUMENT_CATEGORYSVBON4="CategoryVirtualdocument2";
        public const string VIRTUALDOCUMENT_CATEGORYSVBON5="CategoryVirtualdocument3";
        public const string VIRTUALDOCUMENT_CATEGORYSVBON1="CategoryVirtualdocuments";
        public const string VIRTUALDOCUMENT_CATEGORYSVBON3="CategoryVirtualdocument1";
        public const string VIRTUALDOCUMENT_SALESARTICLEPRICESVBON5="SalesarticlepriceVirtualdocument3";
        public const string VIRTUALDOCUMENT_SALESARTICLEPRICESVBON1="SalesarticlepriceVirtualdocuments";
        /// <summary>
        /// A local voucher refers to a debitor and a provider. It owns transactions and article
        /// links, and each transaction points back through VOUCHERTRANSACTION_VOUCHER
        /// ("Voucherslocal").
        /// </summary>
        public const string VOUCHERSLOCAL_ORGANIZATION="Organization";
        public const string VOUCHERSLOCAL_DEBITOR="Debitor";
        public const string VOUCHERSLOCAL_FINANCIALSERVICEPROVIDER="Financialserviceprovider";
        public const string VOUCHERSLOCAL_VOUCHERTRANSACTIONS="Vouchertransactions";
        public const string VOUCHERSLOCAL_VOUCHERSSALESARTICLES="VouchersSalesarticles";
        public const string VOUCHERTRANSACTION_ORGANIZATION="Organization";
        public const string VOUCHERTRANSACTION_FINANCETYPE="Financetype";
        public const string VOUCHERTRANSACTION_VOUCHER="Voucherslocal";
        /// <summary>
        /// WAITER_WAITERTEAM1 has the value "Waiterteam" even though its name is numbered. The
        /// waiter's collections after it come in pairs, "...Waiters" and "...WaiterNavigations",
        /// one for each entity that refers to a waiter twice.
        /// </summary>
        public const string WAITER_ORGANIZATION="Organization";
        public const string WAITER_PERSON="Naturalperson";
        public const string WAITER_PROFILE="Operationsprofile";
        public const string WAITER_WAITERROLE="Waiterrole";
        public const string WAITER_WAITERTEAM1="Waiterteam";
        /// <summary>
        /// For example, DOCUMENTRUNNINGNUMBERSARCHIVESMASTERWAITER is
        /// "DocumentrunningnumbersarchiveWaiters" and pairs with the archive's MASTERWAITER
        /// ("Waiter"). DOCUMENTRUNNINGNUMBERSARCHIVESWAITER is "...WaiterNavigations" and pairs
        /// with its WAITER ("WaiterNavigation").
        /// </summary>
        public const string WAITER_DOCUMENTRUNNINGNUMBERSARCHIVESMASTERWAITER="DocumentrunningnumbersarchiveWaiters";
        public const string WAITER_SLIPSTATEARCHIVES="Slipstatearchives";
        public const string WAITER_TABLEDATASWAITER="TabledataWaiterNavigations";
        public const string WAITER_ELPAYSLIPSMASTERWAITER="ElpayslipWaiters";
        public const string WAITER_TABLEHEADERARCHIVES="Tableheaderarchives";
        public const string WAITER_DOCUMENTRUNNINGNUMBERSARCHIVESWAITER="DocumentrunningnumbersarchiveWaiterNavigations";
        public const string WAITER_TABLEDATAARCHIVESMASTERWAITER="TabledataarchiveWaiters";
        public const string WAITER_WAITERTEAMMEMBERSHIPS="Waiterteammemberships";
        public const string WAITER_DDWEAKCREDITS="Ddweakcredits";
        public const string WAITER_TERMINALS="Terminals";
        public const string WAITER_TABLEDATASMASTERWAITER="TabledataWaiters";
        public const string WAITER_ELPAYSLIPSWAITER="ElpayslipWaiterNavigations";
        public const string WAITER_AMADEUSSESSIONSWAITER="AmadeussessionWaiterNavigations";
        public const string WAITER_WAITERBALANCES="Waiterbalances";
        public const string WAITER_DOCUMENTRUNNINGNUMBERSMASTERWAITER="DocumentrunningnumberWaiters";
        public const string WAITER_SPLITJOURNALSWAITER="SplitjournalWaiterNavigations";
        public const string WAITER_CLOSEBUSINESSLOGSMASTERWAITER="ClosebusinesslogWaiters";
        public const string WAITER_VATCHANGEJOURNALSWAITER="VatchangejournalWaiterNavigations";
        public const string WAITER_SPLITJOURNALSMASTERWAITER="SplitjournalWaiters";
        public const string WAITER_VATCHANGEJOURNALSMASTERWAITER="VatchangejournalWaiters";
        public const string WAITER_TABLEDATAARCHIVESWAITER="TabledataarchiveWaiterNavigations";
        public const string WAITER_SLIPSTATES="Slipstates";
        public const string WAITER_CLOSEBUSINESSLOGSWAITER="ClosebusinesslogWaiterNavigations";
        public const string WAITER_TABLEHEADERS="Tableheaders";
        /// <summary>
        /// The stock order transaction collection pairs with STOCKORDERTRANSACTION_WAITER
        /// ("Waiter"). That entity has only one waiter reference, so there is no Navigation twin.
        /// </summary>
        public const string WAITER_STOCKORDERTRANSACTIONS="Stockordertransactions";
        public const string WAITER_DOCUMENTRUNNINGNUMBERSWAITER="DocumentrunningnumberWaiterNavigations";
        public const string WAITER_AMADEUSSESSIONSMASTERWAITER="AmadeussessionWaiters";
        public const string WAITER_SALESARTICLEDDMODES="Salesarticleddmodes";
        public const string WAITERBALANCE_ORGANIZATION="Organization";
        public const string WAITERBALANCE_WAITER="Waiter";
        public const string WAITERROLE_ORGANIZATION="Organization";
        public const string WAITERROLE_WAITERS="Waiters";
        /// <summary>
        /// A waiter team owns live and archived table data, headers and running numbers, as well as
        /// change and split journals and its instances.
        /// </summary>
        public const string WAITERTEAM_ORGANIZATION="Organization";
        public const string WAITERTEAM_TABLEDATAARCHIVES="Tabledataarchives";
        public const string WAITERTEAM_WAITERS="Waiters";
        public const string WAITERTEAM_TABLEHEADERS="Tableheaders";
        public const string WAITERTEAM_VATCHANGEJOURNALS="Vatchangejournals";
        public const string WAITERTEAM_SPLITJOURNALS="Splitjournals";
        public const string WAITERTEAM_TABLEDATAS="Tabledatas";
        public const string WAITERTEAM_WAITERTEAMINSTANCES="Waiterteaminstances";
        public const string WAITERTEAM_TABLEHEADERARCHIVES="Tableheaderarchives";
        public const string WAITERTEAM_DOCUMENTRUNNINGNUMBERS="Documentrunningnumbers";
        public const string WAITERTEAM_DOCUMENTRUNNINGNUMBERSARCHIVES="Documentrunningnumbersarchives";
        /// <summary>
        /// A team instance points to its team through TEAM ("Waiterteam"). Memberships then point
        /// to the instance, person, team role and waiter.
        /// </summary>
        public const string WAITERTEAMINSTANCE_ORGANIZATION="Organization";
        public const string WAITERTEAMINSTANCE_TEAM="Waiterteam";
        public const string WAITERTEAMINSTANCE_WAITERTEAMMEMBERSHIPS="Waiterteammemberships";
        public const string WAITERTEAMMEMBERSHIP_ORGANIZATION="Organization";
        public const string WAITERTEAMMEMBERSHIP_INSTANCE="Waiterteaminstance";
        public const string WAITERTEAMMEMBERSHIP_PERSON="Naturalperson";
        public const string WAITERTEAMMEMBERSHIP_TEAMROLE="Waiterteamrole";
        public const string WAITERTEAMMEMBERSHIP_WAITER="Waiter";
        public const string WAITERTEAMROLE_ORGANIZATION="Organization";
        public const string WAITERTEAMROLE_WAITERTEAMMEMBERSHIPS="Waiterteammemberships";
        /// <summary>
        /// This prefix is the plural ORGANIZATIONS, not ORGANIZATION, and it is the only member
        /// with that prefix. Its reverse is MASTERDATAPARAMETER_ORGANIZATIONS, whose value is the
        /// singular "Organization".
        /// </summary>
        public const string ORGANIZATIONS_MASTERDATAPARAMETERS="Masterdataparameters";
        public const string MASTERDATAPARAMETER_ORGANIZATIONS="Organization";
        /// <summary>
        /// DEVICEPROFILE has only this collection constant and no reference back to an
        /// organization.
        /// </summary>
        public const string DEVICEPROFILE_DEVICEPROFILEOPTIONS="Deviceprofileoptions";

        /// <summary>
        /// From here on, values are dotted paths of several steps. Each segment is a relation on
        /// the type reached by the segment before it. For example, "Terminal.Operationsprofile" is
        /// AMADEUSSESSION_TERMINAL followed by TERMINAL_PROFILE. The paths are written as literals
        /// and do not reference the shorter constants, so a renamed segment must be edited in each
        /// path that contains it.
        /// </summary>
        public const string AMADEUSSESSION_TERMINAL_PROFILE = "Terminal.Operationsprofile";

        /// <summary>
        /// This path, AMADEUSSESSION_TABLEHEADER then TABLEHEADER_TABLEDATAS, reaches the table
        /// data rows through the session's table header.
        /// </summary>
        public const string AMADEUSSESSION_TABLEHEADER_TABLEDATAS = "Tableheader.Tabledatas";

        /// <summary>
        /// This extends the previous path with TABLEDATA_ARTICLE ("Salesarticle"), so each table
        /// data row under the session's header also has its sales article.
        /// </summary>
        public const string AMADEUSSESSION_TABLEHEADER_TABLEDATAS_ARTICLE = "Tableheader.Tabledatas.Salesarticle";

        public const string AMADEUSSESSION_TABLEHEADER_TABLEDATAS_FINANCETYPE = "Tableheader.Tabledatas.Financetype";

        /// <summary>
        /// This path has four steps: session to "Tableheader", then "Tabledatas", then
        /// TABLEDATA_FINANCETYPE "Financetype", then FINANCETYPE_CATEGORY "Financecategory".
        /// </summary>
        public const string AMADEUSSESSION_TABLEHEADER_TABLEDATAS_FINANCETYPE_CATEGORY = "Tableheader.Tabledatas.Financetype.Financecategory";

        public const string AMADEUSSESSION_TABLEHEADER_TABLEDATAS_FINANCETYPE_FINANCIALSERVICEPROVIDERASSOCIATIONS = "Tableheader.Tabledatas.Financetype.Financialserviceproviderassociations";

        /// <summary>
        /// This path has five steps. It extends the finance type path with
        /// FINANCETYPE_FINANCIALSERVICEPROVIDERASSOCIATIONS and
        /// FINANCIALSERVICEPROVIDERASSOCIATION_FINANCIALSERVICEPROVIDER. The constant name ends in
        /// PROVIDERE, so refer to it by that exact name.
        /// </summary>
        public const string AMADEUSSESSION_TABLEHEADER_TABLEDATAS_FINANCETYPE_FINANCIALSERVICEPROVIDERASSOCIATIONS_FINANCIALSERVICEPROVIDERE = "Tableheader.Tabledatas.Financetype.Financialserviceproviderassociations.Financialserviceprovider";

        /// <summary>
        /// This path follows the header's plain DEBITOR reference ("DebitorNavigation"), not
        /// COLLECTIVEINVOICEDEBITOR ("Debitor").
        /// </summary>
        public const string AMADEUSSESSION_TABLEHEADER_DEBITOR = "Tableheader.DebitorNavigation";

        /// <summary>
        /// This starts from AMADEUSSESSION_WAITER ("WaiterNavigation"), not MASTERWAITER
        /// ("Waiter"), and then takes WAITER_WAITERROLE.
        /// </summary>
        public const string AMADEUSSESSION_WAITER_WAITERROLE = "WaiterNavigation.Waiterrole";
        /// <summary>
        /// This path is rooted at a finance type, not a session. It is the last two steps of the
        /// five-step session path above.
        /// </summary>
        public const string FINANCETYPE_FINANCIALSERVICEPROVIDERASSOCIATIONS_FINANCIALSERVICEPROVIDER = "Financialserviceproviderassociations.Financialserviceprovider";
        /// <summary>
        /// The TABLEHEADER_TABLEDATAS_... paths start from a table header. They repeat the tail of
        /// the session paths without the leading "Tableheader." segment.
        /// </summary>
        public const string TABLEHEADER_TABLEDATAS_FINANCETYPE = "Tabledatas.Financetype";
        public const string TABLEHEADER_TABLEDATAS_FINANCETYPE_CATEGORY = "Tabledatas.Financetype.Financecategory";
        public const string TABLEHEADER_TABLEDATAS_ARTICLE = "Tabledatas.Salesarticle";
        /// <summary>
        /// This is SALESARTICLEPRICE_TENDERASSOCIATIONS followed by
        /// TENDERASSOCIATION_TENDERARTICLE. The next two paths add SALESARTICLE_SALESARTICLEPRICES
        /// or SALESARTICLE_MECCODE on the tender article.
        /// </summary>
        public const string SALESARTICLEPRICE_TENDERASSOCIATIONS_TENDERARTICLE = "Tenderassociations.Salesarticle";
        public const string SALESARTICLEPRICE_TENDERASSOCIATIONS_TENDERARTICLE_SALESARTICLEPRICES = "Tenderassociations.Salesarticle.Salesarticleprices";
        public const string SALESARTICLEPRICE_TENDERASSOCIATIONS_TENDERARTICLE_MECCODE = "Tenderassociations.Salesarticle.Meccode";
        /// <summary>
        /// This mirrors the tender association paths through the exclusive link:
        /// SALESARTICLEPRICE_TENDEREXCLUSIVEASSOCIATIONS followed by
        /// TENDEREXCLUSIVEASSOCIATION_TENDERARTICLE, with the same two extensions below.
        /// </summary>
        public const string SALESARTICLEPRICE_TENDEREXCLUSIVEASSOCIATIONS_TENDERARTICLE = "Tenderexclusiveassociations.Salesarticle";
        public const string SALESARTICLEPRICE_TENDEREXCLUSIVEASSOCIATIONS_TENDERARTICLE_SALESARTICLEPRICES = "Tenderexclusiveassociations.Salesarticle.Salesarticleprices";
        public const string SALESARTICLEPRICE_TENDEREXCLUSIVEASSOCIATIONS_TENDERARTICLE_MECCODE = "Tenderexclusiveassociations.Salesarticle.Meccode";
    }
}
