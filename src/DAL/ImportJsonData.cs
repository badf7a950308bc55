/*
 * Imports lists of JSON records into database tables through per-table DAO singletons and reports
 * problems as a dictionary instead of throwing for database write failures. Each public overload
 * copies its list into a list of ICompareDTO and hands it, with the matching DAO, to one of four
 * generic strategies. The default strategy matches incoming items to existing rows by id and
 * checks name and number clashes. The name-keyed strategy matches by lowercase name, the no-id
 * strategy upserts everything, and the join-table strategy inserts after the calling overload has
 * deleted the old rows for the owning ids. Error keys are entry ids for validation failures and
 * -100, -200 or -300 for logged database failures.
 */
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.daos;
using quaridex.json_models.stammdaten;
using System;
using System.Collections.Generic;
using quaridex.json_models;
using quaridex.DAL.daos.impl;

namespace quaridex.DAL
{
    /// <summary>
    /// Keeps no per-call state: every import builds its own lookup dictionaries and lists, and each
    /// table-backed import rereads the whole table through ReadAll, so calls do not depend on one
    /// another.
    /// </summary>
    public class ImportJsonData
    {
        /// <summary>
        /// Created once when the class is first used; the private constructor below means
        /// GetInstance is the only way to reach it.
        /// </summary>
        private static readonly ImportJsonData _instance = new ImportJsonData();

        /// <summary>
        /// Receives the full exception whenever a database write fails, while the caller only gets
        /// a short message under a negative error key.
        /// </summary>
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        private ImportJsonData() { }
        /// <summary>
        /// Returns the same shared instance on every call.
        /// </summary>
        public static ImportJsonData GetInstance() {
            return _instance;
        }

        /// <summary>
        /// The List constructor copies the items; this compiles because each JSON record type
        /// implements ICompareDTO of its DTO and IEnumerable is covariant. A null list is passed
        /// through as null, which the generic methods answer with an empty error dictionary.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<article_import_json> infos)
        {
            // Routes to the default strategy, so ids, names and numbers of incoming articles are
            // checked against every existing row before anything is written.
            return ImportJSONObjectDefault<SalesArticleDTO>(
                SalesArticleDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<SalesArticleDTO>>(infos),
                new SalesArticleDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<article_price_json> infos)
        {
            // Same path as the other default imports, only with the price DAO and DTO types.
            return ImportJSONObjectDefault<SalesArticlePriceDTO>(
                SalesArticlePriceDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<SalesArticlePriceDTO>>(infos),
                new SalesArticlePriceDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<cancellationreasons_json> infos)
        {
            return ImportJSONObjectDefault<CancellationReasonDTO>(
                CancellationReasonDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<CancellationReasonDTO>>(infos),
                new CancellationReasonDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<category_json> infos)
        {
            return ImportJSONObjectDefault<CategoryDTO>(
                CategoryDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<CategoryDTO>>(infos),
                new CategoryDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<coursedefinition_json> infos)
        {
            return ImportJSONObjectDefault<CourseDefinitionDTO>(
                CourseDefinitionDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<CourseDefinitionDTO>>(infos),
                new CourseDefinitionDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<coursedefinitionentry_json> infos)
        {
            return ImportJSONObjectDefault<CourseDefinitionEntryDTO>(
                CourseDefinitionEntryDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<CourseDefinitionEntryDTO>>(infos),
                new CourseDefinitionEntryDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<detailcategory_json> infos)
        {
            return ImportJSONObjectDefault<DetailCategoryDTO>(
                DetailCategoryDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<DetailCategoryDTO>>(infos),
                new DetailCategoryDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<document_json> infos)
        {
            return ImportJSONObjectDefault<DocumentDTO>(
                DocumentDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<DocumentDTO>>(infos),
                new DocumentDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<documenttemplate_json> infos)
        {
            return ImportJSONObjectDefault<DocumentTemplateDTO>(
                DocumentTemplateDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<DocumentTemplateDTO>>(infos),
                new DocumentTemplateDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<financecategory_json> infos)
        {
            return ImportJSONObjectDefault<FinanceCategoryDTO>(
                FinanceCategoryDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<FinanceCategoryDTO>>(infos),
                new FinanceCategoryDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<financetype_json> infos)
        {
            return ImportJSONObjectDefault<FinanceTypeDTO>(
                FinanceTypeDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<FinanceTypeDTO>>(infos),
                new FinanceTypeDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<grosscategory_json> infos)
        {
            return ImportJSONObjectDefault<GrossCategoryDTO>(
                GrossCategoryDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<GrossCategoryDTO>>(infos),
                new GrossCategoryDTO());
        }


        public Dictionary<long, string> ImportJSONObject(List<meccode_json> infos)
        {
            return ImportJSONObjectDefault<MeccodeDTO>(
                MeccodeDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MeccodeDTO>>(infos),
                new MeccodeDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<meccodegroup_json> infos)
        {
            return ImportJSONObjectDefault<MeccodeGroupDTO>(
                MeccodeGroupDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MeccodeGroupDTO>>(infos),
                new MeccodeGroupDTO());
        }
        
        public Dictionary<long, string> ImportJSONObject(List<menucard_json> infos)
        {
            return ImportJSONObjectDefault<MenuCardDTO>(
                MenuCardDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MenuCardDTO>>(infos),
                new MenuCardDTO());
        }
        /// <summary>
        /// Like the other default imports, a record with id 0 here does not go into the batch lists
        /// but is written on its own through the DAO's zero-id call.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<operationsprofiles_json> infos)
        {
            return ImportJSONObjectDefault<OperationsProfileDTO>(
                OperationsProfileDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<OperationsProfileDTO>>(infos),
                new OperationsProfileDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<peripheralequipmentdevices_json> infos)
        {
            return ImportJSONObjectDefault<PeripheralEquipmentDeviceDTO>(
                PeripheralEquipmentDeviceDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<PeripheralEquipmentDeviceDTO>>(infos),
                new PeripheralEquipmentDeviceDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<floatingguestchecknumber_json> infos)
        {
            return ImportJSONObjectDefault<FloatingGuestCheckNumberDTO>(
                FloatingGuestCheckNumberDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<FloatingGuestCheckNumberDTO>>(infos),
                new FloatingGuestCheckNumberDTO());
        }
        
        public Dictionary<long, string> ImportJSONObject(List<pricelevel_json> infos)
        {
            return ImportJSONObjectDefault<PriceLevelDTO>(
                PriceLevelDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<PriceLevelDTO>>(infos),
                new PriceLevelDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<priceformula_json> infos)
        {
            return ImportJSONObjectDefault<PriceFormulaDTO>(
                PriceFormulaDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<PriceFormulaDTO>>(infos),
                new PriceFormulaDTO());
        }
        
        public Dictionary<long, string> ImportJSONObject(List<printerdevice_json> infos)
        {
            return ImportJSONObjectDefault<PrinterDeviceDTO>(
                PrinterDeviceDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<PrinterDeviceDTO>>(infos),
                new PrinterDeviceDTO());
        }

        /// <summary>
        /// Default strategy again; any name or number conflict with another id puts an entry under
        /// this record's id in the result and skips it.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<site_json> infos)
        {
            return ImportJSONObjectDefault<SiteDTO>(
                SiteDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<SiteDTO>>(infos),
                new SiteDTO());
        }
        
        public Dictionary<long, string> ImportJSONObject(List<terminal_json> infos)
        {
            return ImportJSONObjectDefault<TerminalDTO>(
                TerminalDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<TerminalDTO>>(infos),
                new TerminalDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<vat_json> infos)
        {
            return ImportJSONObjectDefault<VatDTO>(
                VatDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<VatDTO>>(infos),
                new VatDTO());
        }
        
        public Dictionary<long, string> ImportJSONObject(List<sortorder_json> infos)
        {
            return ImportJSONObjectDefault<SortOrderDTO>(
                SortOrderDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<SortOrderDTO>>(infos),
                new SortOrderDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<virtualdocument_json> infos)
        {
            return ImportJSONObjectDefault<VirtualDocumentDTO>(
                VirtualDocumentDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<VirtualDocumentDTO>>(infos),
                new VirtualDocumentDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<waiterroles_json> infos)
        {
            return ImportJSONObjectDefault<WaiterRoleDTO>(
                WaiterRoleDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<WaiterRoleDTO>>(infos),
                new WaiterRoleDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<waiters_json> infos)
        {
            return ImportJSONObjectDefault<WaiterDTO>(
                WaiterDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<WaiterDTO>>(infos),
                new WaiterDTO());
        }

        /// <summary>
        /// The JSON type and the DTO and DAO names differ here, but the path is the same default
        /// strategy as above.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<ddmode_json> infos)
        {
            return ImportJSONObjectDefault<SalesArticleDdmodeDTO>(
                SalesArticleDdmodeDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<SalesArticleDdmodeDTO>>(infos),
                new SalesArticleDdmodeDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<naturalpersons_json> infos)
        {
            return ImportJSONObjectDefault<NaturalPersonDTO>(
                NaturalPersonDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<NaturalPersonDTO>>(infos),
                new NaturalPersonDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<debitors_json> infos)
        {
            return ImportJSONObjectDefault<DebitorDTO>(
                DebitorDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<DebitorDTO>>(infos),
                new DebitorDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<financialserviceprovider_json> infos)
        {
            return ImportJSONObjectDefault<FinancialServiceProviderDTO>(
                FinancialServiceProviderDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<FinancialServiceProviderDTO>>(infos),
                new FinancialServiceProviderDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<tableprofileassociation_json> infos)
        {
            return ImportJSONObjectDefault<TableProfileAssociationDTO>(
                TableProfileAssociationDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<TableProfileAssociationDTO>>(infos),
                new TableProfileAssociationDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<inhousecards_json> infos)
        {
            return ImportJSONObjectDefault<InhouseCardDTO>(
                InhouseCardDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<InhouseCardDTO>>(infos),
                new InhouseCardDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<inhousecardgroups_json> infos)
        {
            return ImportJSONObjectDefault<InhouseCardGroupDTO>(
                InhouseCardGroupDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<InhouseCardGroupDTO>>(infos),
                new InhouseCardGroupDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<inhousecardroles_json> infos)
        {
            return ImportJSONObjectDefault<InhouseCardRoleDTO>(
                InhouseCardRoleDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<InhouseCardRoleDTO>>(infos),
                new InhouseCardRoleDTO());
        }

        /// <summary>
        /// The JSON list and the DTO type are named differently, yet the call is wired exactly like
        /// the other default imports.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<persistence_map_json> infos)
        {
            return ImportJSONObjectDefault<PersistentMapDTO>(
                PersistentMapDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<PersistentMapDTO>>(infos),
                new PersistentMapDTO());
        }

        /// <summary>
        /// Uses the Instance property and the fully qualified DAL.DTOs.Impl namespace instead of
        /// GetInstance and the imported namespaces, but still goes through the default strategy.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<global_acf_json> infos)
        {
            return ImportJSONObjectDefault<DAL.DTOs.Impl.GlobalAcfDTO>(
                DAL.DAOs.Impl.GlobalAcfDAO.Instance,
                infos == null ? null : new List<ICompareDTO<DAL.DTOs.Impl.GlobalAcfDTO>>(infos),
                new DAL.DTOs.Impl.GlobalAcfDTO());
        }

        /// <summary>
        /// Same wiring as the global ACF import: Instance property, fully qualified types, default
        /// strategy.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<acf_instance_json> infos)
        {
            return ImportJSONObjectDefault<DAL.DTOs.Impl.AcfInstanceDTO>(
                DAL.DAOs.Impl.AcfInstanceDAO.Instance,
                infos == null ? null : new List<ICompareDTO<DAL.DTOs.Impl.AcfInstanceDTO>>(infos),
                new DAL.DTOs.Impl.AcfInstanceDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<aktion_json> infos)
        {
            return ImportJSONObjectDefault<AktionDTO>(
                AktionDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<AktionDTO>>(infos),
                new AktionDTO());
        }

        public Dictionary<long, string> ImportJSONObject(List<monitor_monitor_json> infos)
        {
            return ImportJSONObjectDefault<MonitorMonitorDTO>(
                MonitorMonitorDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MonitorMonitorDTO>>(infos),
                new MonitorMonitorDTO());
        }

        /// <summary>
        /// Default strategy; nothing here differs from the other single-table imports.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<report_journal_fav_json> infos)
        {
            return ImportJSONObjectDefault<ReportJournalFavDTO>(
                ReportJournalFavDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<ReportJournalFavDTO>>(infos),
                new ReportJournalFavDTO());
        }

        /// <summary>
        /// Uses the no-id strategy: no existing rows are read and no name, number or id checks run,
        /// every record goes to one CreateUpdateAll call.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<masterdataparameter_json> infos)
        {
            return  ImportJSONObjectNoId<MasterDataParameterDTO>(
                MasterDataParameterDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MasterDataParameterDTO>>(infos),
                new MasterDataParameterDTO());
        }

        /// <summary>
        /// Matched only by lowercase name, so each incoming record must have a non-null name or the
        /// lookup throws.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<monitor_state_json> infos)
        {
            return ImportJSONObjectNameAsKey<MonitorStateDTO>(
                MonitorStateDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MonitorStateDTO>>(infos),
                new MonitorStateDTO());
        }

        /// <summary>
        /// Name-keyed like the monitor state import; ids and numbers play no part in deciding
        /// between update and create.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<general_param_json> infos)
        {
            return ImportJSONObjectNameAsKey<GeneralParamDTO>(
                GeneralParamDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<GeneralParamDTO>>(infos),
                new GeneralParamDTO());
        }

        /*----------------  Verknüpfungstabellen --------------------*/

        public Dictionary<long, string> ImportJSONObject(List<salesarticle_mec_json> infos, List<int> articleIds)
        {
            // A null list returns before the id list is touched, so nothing is deleted.
            if(infos == null)
            {
                return new Dictionary<long, string>();
            }

            // Adds each referenced article id to the caller's list, which is changed in place and
            // must not be null. Example: caller passes [5], infos reference 5 and 7, the list
            // becomes [5, 7]. Contains is a linear scan, so this grows quadratically with many
            // distinct ids.
            foreach(salesarticle_mec_json info in infos)
            {
                if (!articleIds.Contains(info.salesarticle_id))
                {
                    articleIds.Add(info.salesarticle_id);
                }
            }

            // Nothing to delete or insert when neither the caller nor the records named any id.
            if(articleIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }
            
            // Clears every existing join row for the collected ids before inserting, so the new
            // records replace rather than add to them. If infos is empty but the caller passed
            // ids, those rows are deleted and nothing is inserted. This call is outside any try,
            // so its exceptions reach the caller.
            MeccodesSalesArticleDAO.GetInstance().DeleteSpecificEntries(articleIds);

            // Insert-only batch; it relies on the deletion above to keep old rows for these ids
            // from remaining beside the new ones.
            return ImportJSONObjectNtoM<MeccodesSalesArticleDTO>(
                MeccodesSalesArticleDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MeccodesSalesArticleDTO>>(infos),
                new MeccodesSalesArticleDTO());
        }

        /// <summary>
        /// Same delete-then-insert pattern as the article MEC join, keyed by article price id.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<tenderassociations_json> infos, List<int> articlePriceIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            // Gathers owning price ids into the caller's list, which keeps the added ids after the
            // call returns.
            foreach (tenderassociations_json info in infos)
            {
                if (!articlePriceIds.Contains(info.article_price_id))
                {
                    articlePriceIds.Add(info.article_price_id);
                }
            }

            if (articlePriceIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Removes old tender associations for all collected price ids; a failure here throws
            // instead of producing an error entry.
            TenderAssociationDAO.GetInstance().DeleteSpecificEntries(articlePriceIds);


            return ImportJSONObjectNtoM<TenderAssociationDTO>(
                TenderAssociationDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<TenderAssociationDTO>>(infos),
                new TenderAssociationDTO());
        }

        /// <summary>
        /// Exclusive tender associations follow the same delete-then-insert pattern, keyed by
        /// article price id.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<tenderexclusiveassociations_json> infos, List<int> articlePriceIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            foreach (tenderexclusiveassociations_json info in infos)
            {
                if (!articlePriceIds.Contains(info.article_price_id))
                {
                    articlePriceIds.Add(info.article_price_id);
                }
            }

            if (articlePriceIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Deletion happens before the insert, so a failed insert below leaves these price ids
            // with no exclusive associations at all.
            TenderExclusiveAssociationDAO.GetInstance().DeleteSpecificEntries(articlePriceIds);

            return ImportJSONObjectNtoM<TenderExclusiveAssociationDTO>(
                TenderExclusiveAssociationDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<TenderExclusiveAssociationDTO>>(infos),
                new TenderExclusiveAssociationDTO());
        }

        /// <summary>
        /// Same pattern for MEC tender associations, keyed by article price id.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<tendermecassociations_json> infos, List<int> articlePriceIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            foreach (tendermecassociations_json info in infos)
            {
                if (!articlePriceIds.Contains(info.article_price_id))
                {
                    articlePriceIds.Add(info.article_price_id);
                }
            }

            if (articlePriceIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Clears existing MEC tender rows for the collected price ids before the batch insert.
            TenderMecAssociationDAO.GetInstance().DeleteSpecificEntries(articlePriceIds);

            return ImportJSONObjectNtoM<TenderMecAssociationDTO>(
                TenderMecAssociationDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<TenderMecAssociationDTO>>(infos),
                new TenderMecAssociationDTO());
        }

        /// <summary>
        /// Menu card to site links, keyed by menu card id; all sites of each listed card are
        /// replaced.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<menucard_site_json> infos, List<int> menucardIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            foreach (menucard_site_json info in infos)
            {
                if (!menucardIds.Contains(info.menucard_id))
                {
                    menucardIds.Add(info.menucard_id);
                }
            }

            if (menucardIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Deleting by menu card id means any site link for these cards that is absent from
            // infos is gone afterwards.
            MenuCardSiteDAO.GetInstance().DeleteSpecificEntries(menucardIds);

            return ImportJSONObjectNtoM<MenuCardSiteDTO>(
                MenuCardSiteDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<MenuCardSiteDTO>>(infos),
                new MenuCardSiteDTO());
        }


        /// <summary>
        /// Chain associations, keyed by article price id, replaced as a whole per price.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<chainassociations_json> infos, List<int> articlePriceIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            foreach (chainassociations_json info in infos)
            {
                if (!articlePriceIds.Contains(info.article_price_id))
                {
                    articlePriceIds.Add(info.article_price_id);
                }
            }

            if (articlePriceIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Deletes all existing chain rows for the collected price ids before inserting.
            ChainAssociationDAO.GetInstance().DeleteSpecificEntries(articlePriceIds);

            return ImportJSONObjectNtoM<ChainAssociationDTO>(
                ChainAssociationDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<ChainAssociationDTO>>(infos),
                new ChainAssociationDTO());
        }

        /// <summary>
        /// Auto-tender associations, keyed by article price id, replaced as a whole per price.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<autotenderassociations_json> infos, List<int> articlePriceIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            foreach (autotenderassociations_json info in infos)
            {
                if (!articlePriceIds.Contains(info.article_price_id))
                {
                    articlePriceIds.Add(info.article_price_id);
                }
            }

            if (articlePriceIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Deletes all existing auto-tender rows for the collected price ids before inserting.
            AutoTenderAssociationDAO.GetInstance().DeleteSpecificEntries(articlePriceIds);

            return ImportJSONObjectNtoM<AutoTenderAssociationDTO>(
                AutoTenderAssociationDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<AutoTenderAssociationDTO>>(infos),
                new AutoTenderAssociationDTO());
        }

        /// <summary>
        /// Role-to-group links, keyed by group id: every role link of each listed group is
        /// replaced.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<inhousecardroles_inhousecardgroups_json> infos, List<int> groupIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            foreach (inhousecardroles_inhousecardgroups_json info in infos)
            {
                if (!groupIds.Contains(info.groupId))
                {
                    groupIds.Add(info.groupId);
                }
            }

            if (groupIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Deletes by group id, so roles missing from infos lose their link to these groups.
            InhouseCardRolesInhouseCardGroupDAO.GetInstance().DeleteSpecificEntries(groupIds);

            return ImportJSONObjectNtoM<InhouseCardRolesInhouseCardGroupDTO>(
                InhouseCardRolesInhouseCardGroupDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<InhouseCardRolesInhouseCardGroupDTO>>(infos),
                new InhouseCardRolesInhouseCardGroupDTO());
        }

        /// <summary>
        /// Provider links keyed by finance type id; all providers of each listed finance type are
        /// replaced.
        /// </summary>
        public Dictionary<long, string> ImportJSONObject(List<financialserviceproviderassociation_json> infos, List<int> ftIds)
        {
            if (infos == null)
            {
                return new Dictionary<long, string>();
            }

            foreach (financialserviceproviderassociation_json info in infos)
            {
                if (!ftIds.Contains(info.financetype_id))
                {
                    ftIds.Add(info.financetype_id);
                }
            }

            if (ftIds.Count == 0)
            {
                return new Dictionary<long, string>();
            }

            // Deletes existing provider links for the collected finance type ids before inserting.
            FinancialServiceProviderAssociationDAO.GetInstance().DeleteSpecificEntries(ftIds);

            return ImportJSONObjectNtoM<FinancialServiceProviderAssociationDTO>(
                FinancialServiceProviderAssociationDAO.GetInstance(),
                infos == null ? null : new List<ICompareDTO<FinancialServiceProviderAssociationDTO>>(infos),
                new FinancialServiceProviderAssociationDTO());
        }

        /*-------------- Ende Verknüpfungstabellen ------------------*/



        /*--------------- Generische Funktionen --------------------*/

        private Dictionary<long, string> ImportJSONObjectNoId<TDTO>(IDao<TDTO> dao, List<ICompareDTO<TDTO>> infos, TDTO helper)
            where TDTO : IDTO
        {
            // Converts every record to a new DTO and writes them in one CreateUpdateAll call,
            // leaving it to the DAO to decide between insert and update.
            List<TDTO> entriesToUpsert = new List<TDTO>();
            Dictionary<long, string> errors = new Dictionary<long, string>();

            // Null or empty input returns an empty dictionary without touching the database.
            if (infos == null || infos.Count == 0)
            {
                return errors;
            }

            //Erzeuge DTOs für hinzufügung / Update
            foreach (ICompareDTO<TDTO> item in infos)
            {
                TDTO newDTO = item.GetNewDTOFromJSON();
                entriesToUpsert.Add(newDTO);
            }

            //Mache Update oder Create-Aufrufe an Hand von DTO-Liste zur speicherung in der Datenbank
            if (entriesToUpsert.Count > 0)
            {
                try
                {
                    // A single failed call marks the whole batch with one -100 entry; the result
                    // can hold at most that one entry.
                    dao.CreateUpdateAll(entriesToUpsert);
                }
                catch (Exception e)
                {
                    errors.Add(-100, "Error in DB while trying to update. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }

            return errors;
        }

        //Batch Version (for sake of perfomance, in case of high count of Join-Table-entries)
        private Dictionary<long, string> ImportJSONObjectNtoM<TDTO>(IDao<TDTO> dao, List<ICompareDTO<TDTO>> infos, TDTO helper)
            where TDTO : IDTO
        {
            // Uses CreateAllSQL, which is only called for new rows elsewhere here, so callers must
            // have deleted the conflicting join rows first.
            List<TDTO> entriesToUpsert = new List<TDTO>();
            Dictionary<long, string> errors = new Dictionary<long, string>();

            if (infos == null || infos.Count == 0)
            {
                return errors;
            }

            //Erzeuge DTOs für hinzufügung / Update
            foreach (ICompareDTO<TDTO> item in infos)
            {
                TDTO newDTO = item.GetNewDTOFromJSON();
                entriesToUpsert.Add(newDTO);
            }

            //Mache Update oder Create-Aufrufe an Hand von DTO-Liste zur speicherung in der Datenbank
            if (entriesToUpsert.Count > 0)
            {
                try
                {
                    // On failure only one -100 entry is returned and the exception is logged; rows
                    // already deleted by the caller stay deleted.
                    dao.CreateAllSQL(entriesToUpsert);
                }
                catch (Exception e)
                {
                    errors.Add(-100, "Error in DB while trying to update. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }

            return errors;
        }
        
        /// <summary>
        /// Builds lookups from all existing rows, checks each incoming record for name or number
        /// clashes with other ids, then splits the accepted records into updates, inserts and a
        /// separate zero-id write.
        /// </summary>
        private Dictionary<long, string> ImportJSONObjectDefault<TDTO>(IDao<TDTO> dao, List<ICompareDTO<TDTO>> infos, TDTO helper)
            where TDTO : IDTO
        {

            // Validation errors are keyed by the incoming record's id; database failures use the
            // negative keys -100, -200 and -300.
            Dictionary<long, string> errors = new Dictionary<long, string>();
            List<TDTO> entriesToUpdate = new List<TDTO>();
            List<TDTO> entriesToCreate = new List<TDTO>();

            if (infos == null || infos.Count == 0)
            {
                return errors;
            }

            // Reads the complete table so that matching happens in memory instead of with one
            // query per record.
            List<TDTO> allDtos = dao.ReadAll();

            // Maps lowercase name to id and number to id, both to detect clashes; idDictionary
            // maps id to the loaded DTO so updates modify the row that was read.
            Dictionary<string, long> nameDictionary = new Dictionary<string, long>();
            Dictionary<long, long> numberDictionary = new Dictionary<long, long>();
            Dictionary<long, TDTO> idDictionary = new Dictionary<long, TDTO>();

            foreach (TDTO dto in allDtos)
            {
                string chkName = dto.GetNameOrNullForCompare();
                long? chkId = dto.GetIdOrNullForCompare();
                long? chkNumber = dto.GetNumberOrNullForCompare();

                // The loop ends at the first row whose id, name and number are all null; rows
                // after it in the ReadAll order are not indexed and would be treated as absent.
                if (!chkId.HasValue && null == chkName && !chkNumber.HasValue)
                {
                    break;
                }

                chkId = dto.GetIdOrNullForCompare();
                if (chkId.HasValue)
                {
                    // Dictionary.Add throws on a repeated key, so two existing rows with the same
                    // id abort the import before anything is written.
                    idDictionary.Add(chkId.Value, dto);
                }

                chkName = dto.GetNameOrNullForCompare();
                if (null != chkName)
                {
                    // Names are indexed in lowercase, so "Cola" and "COLA" on two rows throw here.
                    // Casting a null id throws when a row has a name but no id.
                    nameDictionary.Add(chkName.ToLower(), (long)chkId);
                }

                chkNumber = dto.GetNumberOrNullForCompare();
                if (chkNumber.HasValue)
                {
                    // Numbers must be unique among existing rows too, and a row with a number but
                    // no id throws on the cast.
                    numberDictionary.Add((long)chkNumber, (long)chkId);
                }
            }

            // Only one zero-id record is kept per kind; a later record with id 0 replaces an
            // earlier one in these variables.
            TDTO newZeroEntry = default;
            TDTO updatedZeroEntry = default;

            foreach (ICompareDTO<TDTO> info in infos)
            {
                // A null id throws at the first use of entryId.Value, either when recording a
                // mismatch or at the id lookup further down.
                long? entryId = info.GetID();
                bool isIdZero = entryId.HasValue && entryId.Value == 0;

                // Example: an existing row with id 4 is named "Cola", incoming id 9 is named
                // "COLA"; the lowercase keys match, 9 differs from 4, so errors[9] is "Name
                // mismatch with Id 4" and record 9 is skipped.
                if (info.GetNameForCheck() != null && nameDictionary.ContainsKey(info.GetNameForCheck().ToLower()))
                {
                    if (entryId != nameDictionary[info.GetNameForCheck().ToLower()])
                    {
                        // errors.Add throws if the same incoming id was already rejected, for
                        // instance when two records share an id and both clash.
                        errors.Add(entryId.Value, string.Format("Name mismatch with Id {0}", nameDictionary[info.GetNameForCheck().ToLower()]));
                        continue;
                    }
                }
                // Checked only after the name passed, so a record clashing on both reports only
                // the name mismatch.
                if (info.GetNumberForCheck() != null && numberDictionary.ContainsKey(info.GetNumberForCheck().Value))
                {
                    if (entryId != numberDictionary[info.GetNumberForCheck().Value])
                    {
                        errors.Add(entryId.Value, string.Format("Number mismatch with Id {0}", numberDictionary[info.GetNumberForCheck().Value]));
                        continue;
                    }
                }
                // Registers the new name under this record's id, so a later record in the same
                // list with the same name and another id is rejected. Example: ids 10 and 11 both
                // named "Tea" with no existing row; 10 is accepted, 11 gets "Name mismatch with Id
                // 10".
                if (info.GetNameForCheck() != null && !nameDictionary.ContainsKey(info.GetNameForCheck().ToLower()))
                {
                    nameDictionary.Add(info.GetNameForCheck().ToLower(), (long)entryId);
                }
                // Same self-check for numbers within the incoming list.
                if (info.GetNumberForCheck() != null && !numberDictionary.ContainsKey(info.GetNumberForCheck().Value))
                {
                    numberDictionary.Add(info.GetNumberForCheck().Value, (long)entryId);
                }

                // An id found among existing rows means update: the loaded DTO is changed in place
                // by OverrideDTOFromJSON and later saved.
                if (idDictionary.ContainsKey(entryId.Value))
                {
                    // Update existing entry
                    TDTO dto = idDictionary[entryId.Value];
                    info.OverrideDTOFromJSON(dto);
                    // Non-zero ids go into the batch update.
                    if (!isIdZero)
                    {
                        entriesToUpdate.Add(dto);
                    }
                    else
                    {
                        // An existing zero-id row is kept apart and written separately below.
                        updatedZeroEntry = dto;
                    }
                }
                else
                {
                    // Insert if not existing
                    TDTO dto = info.GetNewDTOFromJSON();
                    // Ids not found become new DTOs; non-zero ones go into the batch insert.
                    if (!isIdZero)
                    {
                        entriesToCreate.Add(dto);
                    }
                    else
                    {
                        // A new record with id 0 is held back for the separate zero-id insert
                        // below.
                        newZeroEntry = dto;
                    }
                }
            }
            // Writes run in a fixed order: batch updates, batch inserts, then the zero-id row.
            // Each has its own try, so one failure does not stop the writes after it.
            if (entriesToUpdate.Count > 0)
            {
                try
                {
                    // All updates go in one call, and one failure marks them with a single -100
                    // entry.
                    dao.CreateUpdateAll(entriesToUpdate);
                }
                catch (Exception e)
                {
                    errors.Add(-100, "Error in DB while trying to update. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }
            if (entriesToCreate.Count > 0)
            {
                try
                {
                    // New rows are inserted in one batch; a failure gives one -200 entry.
                    dao.CreateAllSQL(entriesToCreate);
                }
                catch (Exception e)
                {
                    errors.Add(-200, "Error in DB while trying to create new entries. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }
            //Update zero Id
            if (updatedZeroEntry != null)
            {
                try
                {
                    // The second argument is true here for the zero-id row found among existing
                    // rows, and false below for a new one.
                    dao.CreateUpdateZeroIdSQL(updatedZeroEntry, true);
                }
                catch (Exception e)
                {
                    errors.Add(-300, "Error in DB while trying to update a zero entry. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }
            //Create zero Id
            if (newZeroEntry != null)
            {
                try
                {
                    // Creates the zero-id row that was not present in the table.
                    dao.CreateUpdateZeroIdSQL(newZeroEntry, false);
                }
                catch (Exception e)
                {
                    errors.Add(-300, "Error in DB while trying to create a zero entry. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }
            
            
            return errors;
        }

        /// <summary>
        /// Matches incoming records to existing rows by lowercase name only and then updates or
        /// inserts in two batches; no id or number checks are made.
        /// </summary>
        private Dictionary<long, string> ImportJSONObjectNameAsKey<TDTO>(IDao<TDTO> dao, List<ICompareDTO<TDTO>> infos, TDTO helper)
            where TDTO : IDTO
        {
            Dictionary<long, string> errors = new Dictionary<long, string>();
            List<TDTO> entriesToUpdate = new List<TDTO>();
            List<TDTO> entriesToCreate = new List<TDTO>();

            if (infos == null || infos.Count == 0)
            {
                return errors;
            }

            // Loads every row so the name lookup can be built in memory.
            List<TDTO> allDtos = dao.ReadAll();

            Dictionary<string, TDTO> dictionary = new Dictionary<string, TDTO>();
            

            foreach (TDTO dto in allDtos)
            {
                // Rows without a name are left out; two rows whose names differ only by case throw
                // on Add.
                if (dto.GetNameOrNullForCompare() != null)dictionary.Add(dto.GetNameOrNullForCompare().ToLower(), dto);
            }

            foreach (ICompareDTO<TDTO> info in infos)
            {
                // GetNameForCheck must be non-null for every record, otherwise ToLower throws
                // before anything is written.
                if (dictionary.ContainsKey(info.GetNameForCheck().ToLower()))
                {
                    TDTO dto = dictionary[info.GetNameForCheck().ToLower()];
                    // Changes the loaded row in place and queues it for the batch update.
                    info.OverrideDTOFromJSON(dto);
                    entriesToUpdate.Add(dto);
                }
                else
                {
                    // The dictionary is not updated for new names, so two incoming records with
                    // the same new name both go into the insert batch.
                    TDTO dto = info.GetNewDTOFromJSON();
                    entriesToCreate.Add(dto);
                }
            }
            
            if (entriesToUpdate.Count > 0)
            {
                try
                {
                    // One failure over all updates yields a single -100 entry and a log record.
                    dao.CreateUpdateAll(entriesToUpdate);
                }
                catch (Exception e)
                {
                    errors.Add(-100, "Error in DB while trying to update. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }

            if (entriesToCreate.Count > 0)
            {
                try
                {
                    // A failed insert batch yields a single -200 entry; the updates above may
                    // already be saved.
                    dao.CreateAllSQL(entriesToCreate);
                }
                catch (Exception e)
                {
                    errors.Add(-200, "Error in DB while trying to create new entries. More information in Logs of Amadeus3-Server.");
                    Logger.Error(e);
                }
            }

            // Empty when every write succeeded; this strategy never produces per-record entries.
            return errors;
        }
    }
}
