/*
 * Builds the organisation-database model by handing ModelConfiguration.Apply four tables of
 * exceptions: table names, keys, foreign-key columns and extra columns. Anything not listed is
 * derived: tables from the DbSet name, keys as Id and OrganizationId because organizationKeys is
 * true, and foreign keys as NavigationId or TypeId, with OrganizationId appended when the
 * principal key has two parts. Apply throws while the model is built if a navigation's foreign key
 * cannot be found, if an inverse collection is ambiguous, or if a collection is claimed by no
 * reference. A new entity or navigation whose columns break the naming pattern therefore needs an
 * entry in ForeignKeys. Afterwards two LastUpdated columns are left to the database.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;

namespace quaridex.SyrotecModels.Models
{
    /// <summary>
    /// The model of an organisation database. Tables are named as the DbSets (join tables with an
    /// underscore, as the DTOs' SQL writes them), columns in snake_case, keys are (id,
    /// organization_id). Where an entity holds several navigations to one type, the scaffolded
    /// names follow the foreign key columns in ordinal order (Waiter = masterwaiter_id,
    /// WaiterNavigation = waiter_id; Document, DocumentNavigation, Document1.. = bon1_id, bon2_id,
    /// bon3_id..), which is what the mappers read them as.
    /// </summary>
    public partial class syrotec_xxx_context
    {
        // Table names the code's SQL spells other than the DbSet.
        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            ["Syrotecgroups"] = "Amadeusgroups", ["Syrotecsessions"] = "Amadeussessions", ["Tabledatas"] = "Tabledata",
            ["Autotenderassociations"] = "Autotenderassociation", ["Chainassociations"] = "Chainassociation",
            ["Financialserviceproviderassociations"] = "Financialserviceproviderassociation",
            ["Tableprofileassociations"] = "Tableprofileassociation", ["Tenderassociations"] = "Tenderassociation",
            ["Tenderexclusiveassociations"] = "Tenderexclusiveassociation", ["Tendermecassociations"] = "Tendermecassociation",
            ["Printerruntimeinfoes"] = "Printerruntimeinfos", ["Postaladdresses"] = "Postaladdress",
            // As DatabaseUpdateRoutine010407 alters them; db/organisation.sql gives the DTOs' plural names as views.
            ["Financeextendedinfoes"] = "FinanceExtendedInfo", ["Tableheaderarchives"] = "TableHeaderArchive",
        };

        /// <summary>
        /// Keys that differ from the default. Organization keys on Id alone, so foreign keys to it
        /// stay one column. Where the first part of a two-part key is Id or ends in rchiveId
        /// (TableheaderarchiveId, SlipstatearchiveId, ArchiveId), Apply makes it AUTO_INCREMENT.
        /// SystemNumber and the three-part Number keys are not generated. Apply appends
        /// OrganizationId only for two-part principals, so a foreign key to a three-part key has to
        /// list all its columns.
        /// </summary>
        private static readonly Dictionary<string, string> Keys = new Dictionary<string, string>
        {
            ["Organization"] = "Id", ["Documentrunningnumber"] = "SystemNumber,OrganizationId",
            ["Documentrunningnumbersarchive"] = "SystemNumber,OrganizationId", ["Tableheaderarchive"] = "TableheaderarchiveId,OrganizationId",
            ["Slipstatearchive"] = "SlipstatearchiveId,OrganizationId", ["Timereportingentriesarchive"] = "ArchiveId,OrganizationId",
            ["Pricelevelsequence"] = "Number,PricelevelId,OrganizationId", ["Sortordersequence"] = "Number,SortorderId,OrganizationId",
        };

        /// <summary>
        /// Person and waiter columns shared by several entities: two Naturalperson and two Waiter
        /// navigations map to the master columns and the acting columns. The trailing space keeps
        /// the tokens apart when a string is appended, because Apply splits on spaces, so Persons
        /// plus Financialserviceprovider=FspId gives a separate token. A single column gains
        /// OrganizationId when the principal key is the default two-part one, so
        /// Waiter=MasterwaiterId becomes MasterwaiterId and OrganizationId.
        /// </summary>
        private const string Persons = "Naturalperson=MasterwaiterpersonId NaturalpersonNavigation=WaiterpersonId Waiter=MasterwaiterId WaiterNavigation=WaiterId ";
        /// <summary>
        /// Five Document, five Virtualdocument and three Vat navigations, mapped in bon1..bon5,
        /// vbon1..vbon5 and vat1..vat3 order. Because the entity holds several references of one
        /// type, Apply keeps only the principal's collections whose names end in the navigation
        /// name plus an optional s or es. If none match, the relationship has no inverse; if two
        /// match, Apply throws. The trailing space lets Salesarticleprice append its own token.
        /// </summary>
        private const string Bons = "Document=Bon1Id DocumentNavigation=Bon2Id Document1=Bon3Id Document2=Bon4Id Document3=Bon5Id Vat=Vat1Id VatNavigation=Vat2Id Vat1=Vat3Id " +
            "Virtualdocument=Vbon1Id VirtualdocumentNavigation=Vbon2Id Virtualdocument1=Vbon3Id Virtualdocument2=Vbon4Id Virtualdocument3=Vbon5Id ";
        /// <summary>
        /// Association entities reference each side with its own organisation column
        /// (Organization1Id, Organization2Id); since two columns are given, Apply appends nothing.
        /// </summary>
        private const string Tender = "Salesarticle=TenderArticleId,Organization2Id Salesarticleprice=ArticlePriceId,Organization1Id";

        // Foreign keys that are not <Navigation>Id / <Type>Id (with organization_id).
        private static readonly Dictionary<string, string> ForeignKeys = new Dictionary<string, string>
        {
            ["Organization"] = "IdNavigation=- InverseIdNavigation=-",
            ["Syrotecsession"] = "O=OverrideProfile Operationsprofile=TableProfile Site=SiteId SiteNavigation=SiteOverrideId Terminal=TerminalId TerminalNavigation=TerminalaliasId Waiter=MasterwaiterId WaiterNavigation=WaiterId",
            ["Category"] = Bons, ["Salesarticleprice"] = Bons + "Salesarticle=ArticleId",
            ["Closebusinesslog"] = Persons, ["Documentrunningnumber"] = Persons, ["Documentrunningnumbersarchive"] = Persons,
            ["Splitjournal"] = Persons, ["Elpayslip"] = Persons + "Financialserviceprovider=FspId",
            ["Vatchangejournal"] = Persons + "Vat=SourceVat VatNavigation=TargetVat",
            ["Tabledata"] = Persons + "Site=SiteId SiteNavigation=SituationId O=OperationsprofileId CancellationreasonNavigation=Cancellationreason Salesarticle=ArticleId TabledataNavigation=ReferenceId " +
                "Terminal=MonitorBon1masterId TerminalNavigation=MonitorBon1slaveId Terminal1=MonitorBon2masterId Terminal2=MonitorBon2slaveId Terminal3=MonitorBon3masterId Terminal4=MonitorBon3slaveId " +
                "Terminal5=MonitorBon4masterId Terminal6=MonitorBon4slaveId Terminal7=MonitorBon5masterId Terminal8=MonitorBon5slaveId Terminal9=MonitoringstateSource Terminal10=TerminalId",
            ["Tabledataarchive"] = Persons + "Site=SiteId SiteNavigation=SituationId O=OperationsprofileId CancellationreasonNavigation=Cancellationreason Salesarticle=ArticleId TabledataarchiveNavigation=ReferenceId Terminal=TerminalId",
            ["Tableheader"] = "Debitor=CollectiveInvoiceDebitorId DebitorNavigation=DebitorId TableheaderNavigation=ParentId Tableheaderarchive=ArchiveparentId",
            ["Tableheaderarchive"] = "Debitor=CollectiveInvoiceDebitorId DebitorNavigation=DebitorId TableheaderarchiveNavigation=ArchiveparentId",
            ["Terminal"] = "TerminalNavigation=AliasId Terminal1=ParentId Acfinstance=AcfId Operationsprofile=ProfileId",
            ["Document"] = "DocumentNavigation=Copy1Id Document1=Copy2Id Document2=Copy3Id Document3=ReplacementId Terminal=MonitorMasterId TerminalNavigation=MonitorSlaveId Documenttemplate=TemplateId Printerdevice=PrinterId",
            ["Coursedefinitionentry"] = "Meccode=MeccodegroupoptionId MeccodeNavigation=MeccodeoptionId Coursedefinition=DefinitionId Salesarticle=ArticleoptionId",
            ["Stockordertransaction"] = "Stockarticlesupergroup=LagerId StockarticlesupergroupNavigation=MainlagerId",
            ["Chainassociation"] = "Salesarticle=ChainArticleId,Organization2Id Salesarticleprice=ArticlePriceId,Organization1Id",
            ["Autotenderassociation"] = Tender, ["Tenderassociation"] = Tender, ["Tenderexclusiveassociation"] = Tender,
            ["Financialserviceproviderassociation"] = "Financetype=FinancetypeId,Organization1Id Financialserviceprovider=FinancialserviceproviderId,Organization2Id",
            ["InhousecardrolesInhousecardgroup"] = "Inhousecardgroup=GroupId,Organization2Id Inhousecardrole=RoleId,Organization1Id",
            ["JuristicpersonrolesJuristicperson"] = "Juristicperson=JurpersonId,Organization2Id Juristicpersonrole=RoleId,Organization1Id",
            ["JuristicpersonsNaturalperson"] = "Juristicperson=JuristicpersonId,Organization1Id Naturalperson=NatpersonId,Organization2Id",
            ["MeccodesSalesarticle"] = "Meccode=MeccodesId,Organization1Id Naturalperson=SalesarticlesId,Organization2Id",
            ["NaturalpersonrolesNaturalperson"] = "Naturalperson=NatpersonId,Organization2Id Naturalpersonrole=RoleId,Organization1Id",
            ["TagsSalesarticleprice"] = "Salesarticleprice=SalesarticlepricesId,Organization2Id Tag=TagId,Organization1Id",
            ["Tendermecassociation"] = "Salesarticleprice=SalesarticlepricesId,Organization2Id Meccode=MeccodeId,Organization1Id",
            ["VouchersSalesarticle"] = "Salesarticle=SalesarticlesId,Organization2Id Voucherslocal=VouchersId,Organization1Id",
            ["Ddweakcredit"] = "Salesarticle=ArticleId", ["Salesarticletransfer"] = "Salesarticle=ArticleId", ["Plunumber"] = "Plulist=List Salesarticle=ArticleId",
            ["Debitor"] = "Juristicperson=JurpersonId Naturalperson=NatpersonId", ["Financeextendedinfo"] = "Financialserviceprovider=FspId",
            ["Financetype"] = "Financecategory=CategoryId Virtualdocument=DefaultVdocId", ["Inhousecard"] = "Inhousecardgroup=GroupId",
            ["Inhousecardrole"] = "Financetype=CappitiveSupplyId", ["Monitoringstatearchive"] = "Tabledataarchive=TabledataId",
            ["Naturalpersonpin"] = "Naturalperson=PersonId", ["Timereportingentry"] = "Naturalperson=PersonId", ["Timereportingentriesarchive"] = "Naturalperson=PersonId",
            ["Operationsprofile"] = "Stockarticlesupergroup=LagerId", ["Stockarticledetail"] = "Stockarticlesupergroup=LagerId", ["Stockarticlerecipeitem"] = "Stockarticlesupergroup=LagerId",
            ["Peripheralequipmentdevice"] = "Acfinstance=AcfId", ["Printerdevice"] = "Acfinstance=AcfId", ["Salesarticleddmode"] = "Terminal=DdId",
            ["Priceformula"] = "Pricelevel=Base", ["Pricelevel"] = "Priceformula=FormulaId", ["Specializedpriceformula"] = "Priceformula=PriceformulasId Pricelevel=Base",
            ["Site"] = "Operationsprofile=ProfileId", ["Tableprofileassociation"] = "Operationsprofile=ProfileId", ["Vouchertransaction"] = "Voucherslocal=VoucherId",
            ["Waiter"] = "Naturalperson=PersonId Operationsprofile=ProfileId Waiterteam=Waiterteam1Id", ["Waiterteaminstance"] = "Waiterteam=TeamId",
            ["Waiterteammembership"] = "Naturalperson=PersonId Waiterteaminstance=InstanceId Waiterteamrole=TeamroleId",
        };

        // Columns added after the scaffolding, named without underscores.
        private static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            ["Document.CumTenderInBill"] = "cumtenderinbill", ["Document.Is0Price"] = "is0price", ["Salesarticle.ForReport"] = "forreport",
        };

        /// <summary>
        /// Tables not listed in Tables get an underscore between a lowercase letter and the capital
        /// after it, with case kept: a set named JuristicpersonsNaturalpersons would become
        /// Juristicpersons_Naturalpersons, while one word such as Salesarticles stays unchanged.
        /// Column names instead go through Snake, which also splits after digits and lowercases
        /// everything.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            ModelConfiguration.Apply(modelBuilder, GetType(),
                set => Tables.TryGetValue(set, out var t) ? t : Regex.Replace(set, "(?<=[a-z])([A-Z])", "_$1"), true, Keys, ForeignKeys, Columns);
            // The database stamps last_updated on each insert and change (as DatabaseUpdateRoutine010407 adds it); the sales
            // upload and the daily journal read the rows changed after a moment by it, so EF never writes it.
            modelBuilder.Entity<Tabledata>().Property(t => t.LastUpdated).ValueGeneratedOnAddOrUpdate();
            // The same for Tableheader; without these two calls EF would include LastUpdated in
            // its INSERT and UPDATE statements like any other column.
            modelBuilder.Entity<Tableheader>().Property(t => t.LastUpdated).ValueGeneratedOnAddOrUpdate();
        }
    }
}
