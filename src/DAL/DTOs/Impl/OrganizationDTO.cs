/*
 * Holds an id for the table named Organizations, plus many child collections that can each be read
 * only if the caller asked for it when the object was built. The list constructor turns include
 * keys into boolean flags, one per collection. Each collection getter checks its flag and throws
 * AmadeusClassNotEagerLoadedException when the flag is false. Setters store the value without any
 * check. The flags have private setters and are written only by the constructors, so they cannot
 * change after construction. A few small methods return the table name, a single column name, the
 * id as text, and the values used for comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// The flags gate reads only, not writes. Filling a collection whose key was not requested
	/// stores it, but the getter still throws. Code that loads data must therefore build the object
	/// with the same include keys it later reads through.
	/// </summary>
	public class OrganizationDTO : IDTO
	{
		/// <summary>
		/// Each Has flag is followed by the collection field it guards. The flag names are
		/// prefix-like and easy to mix up, so the key-to-flag mapping in the list constructor is
		/// the only reliable guide.
		/// </summary>
		public bool HasPr { get; private set; }
		/// <summary>
		/// Backing field for Printerruntimeinfos. It stays null until the setter runs, so a getter
		/// whose flag is true can still return null.
		/// </summary>
		private ICollection<PrinterruntimeInfoDTO> _Printerruntimeinfos;
		public bool HasIn { get; private set; }
		private ICollection<InhouseCardGroupDTO> _Inhousecardgroups;
		public bool HasSt { get; private set; }
		private ICollection<StockArticlesuperGroupDTO> _Stockarticlesupergroups;
		public bool HasVa { get; private set; }
		private ICollection<VatChangeJournalDTO> _Vatchangejournals;
		public bool HasSto { get; private set; }
		private ICollection<StockArticleGroupDTO> _Stockarticlegroups;
		public bool HasUs { get; private set; }
		private ICollection<UserDTO> _Users;
		public bool HasDo { get; private set; }
		private ICollection<DocumentRunningNumberDTO> _Documentrunningnumbers;
		public bool HasInh { get; private set; }
		private ICollection<InhouseCardRoleDTO> _Inhousecardroles;
		public bool HasPe { get; private set; }
		private ICollection<PersistentMapDTO> _Persistentmaps;
		public bool HasDoc { get; private set; }
		private ICollection<DocumentSectionDTO> _Documentsections;
		public bool HasSe { get; private set; }
		private ICollection<SectionDTO> _Sections;
		public bool HasPl { get; private set; }
		private ICollection<PluListDTO> _Plulists;
		public bool HasSp { get; private set; }
		private ICollection<SplitJournalDTO> _Splitjournals;
		/// <summary>
		/// HasStoc guards Stockarticlerecipeitems. The key "Stockarticles" sets HasStockar, and
		/// "Stockarticleunits" sets HasStock.
		/// </summary>
		public bool HasStoc { get; private set; }
		private ICollection<StockArticleRecipeItemDTO> _Stockarticlerecipeitems;
		public bool HasVo { get; private set; }
		private ICollection<VoucherTransActionDTO> _Vouchertransactions;
		public bool HasTa { get; private set; }
		private ICollection<TagDTO> _Tags;
		public bool HasVi { get; private set; }
		private ICollection<VirtualDocumentDTO> _Virtualdocuments;
		public bool HasCl { get; private set; }
		private ICollection<CloseBusinesslogDTO> _Closebusinesslogs;
		/// <summary>
		/// HasNe is set by the key "Nextjobs". Like every flag, it stays false unless its key
		/// appears in the includes list.
		/// </summary>
		public bool HasNe { get; private set; }
		private ICollection<NextJobDTO> _Nextjobs;
		/// <summary>
		/// HasWa belongs to Waiterbalances. HasWai, HasWait, HasWaite, HasWaiter, HasWaitert and
		/// HasWaiterte each guard a different waiter collection.
		/// </summary>
		public bool HasWa { get; private set; }
		private ICollection<WaiterBalanceDTO> _Waiterbalances;
		public bool HasCa { get; private set; }
		private ICollection<CategoryDTO> _Categorys;
		public bool HasCo { get; private set; }
		private ICollection<CourseDefinitionDTO> _Coursedefinitions;
		public bool HasDe { get; private set; }
		private ICollection<DevicePropertyDTO> _Devicepropertys;
		public bool HasFi { get; private set; }
		private ICollection<FinancialServiceProviderDTO> _Financialserviceproviders;
		public bool HasPlu { get; private set; }
		private ICollection<PluNumberDTO> _Plunumbers;
		public bool HasSi { get; private set; }
		private ICollection<SiteDTO> _Sites;
		public bool HasMa { get; private set; }
		private ICollection<MacroDTO> _Macros;
		/// <summary>
		/// HasTab guards Tableheaders. HasTabl guards Tableheaderarchives, HasTable guards
		/// Tabledataarchives, HasTabled guards Tabledatas and HasTablep guards
		/// Tableprofileassociations.
		/// </summary>
		public bool HasTab { get; private set; }
		private ICollection<TableHeaderDTO> _Tableheaders;
		public bool HasDocu { get; private set; }
		private ICollection<DocumentDTO> _Documents;
		public bool HasRe { get; private set; }
		private ICollection<RecipeDTO> _Recipes;
		/// <summary>
		/// HasSa guards Salesarticleddmodes. HasSal, HasSale, HasSales and HasSalesa guard
		/// transfers, articles, prices and recipe items respectively.
		/// </summary>
		public bool HasSa { get; private set; }
		private ICollection<SalesArticleDdmodeDTO> _Salesarticleddmodes;
		public bool HasEl { get; private set; }
		private ICollection<ElPaySlipDTO> _Elpayslips;
		public bool HasDocum { get; private set; }
		private ICollection<DocumentRunningNumbersArchiveDTO> _Documentrunningnumbersarchives;
		public bool HasFin { get; private set; }
		private ICollection<FinanceExtendedInfoDTO> _Financeextendedinfos;
		public bool HasSo { get; private set; }
		private ICollection<SortOrderSequenceDTO> _Sortordersequences;
		public bool HasTabl { get; private set; }
		private ICollection<TableHeaderArchiveDTO> _Tableheaderarchives;
		public bool HasTe { get; private set; }
		private ICollection<TerminalPinDTO> _Terminalpins;
		public bool HasFina { get; private set; }
		private ICollection<FinanceCategoryDTO> _Financecategorys;
		public bool HasDd { get; private set; }
		private ICollection<DdweakCreditDTO> _Ddweakcredits;
		/// <summary>
		/// HasMe and HasMec guard two separate collections of the same element type. Setting one
		/// flag does not unlock the other.
		/// </summary>
		public bool HasMe { get; private set; }
		private ICollection<MeccodesSalesArticleDTO> _MeccodesSalesarticlesOrganization2;
		public bool HasMec { get; private set; }
		private ICollection<MeccodesSalesArticleDTO> _MeccodesSalesarticlesOrganization1;
		public bool HasCh { get; private set; }
		private ICollection<ChainAssociationDTO> _ChainassociationsOrganization1;
		public bool HasCha { get; private set; }
		private ICollection<ChainAssociationDTO> _ChainassociationsOrganization2;
		public bool HasDet { get; private set; }
		private ICollection<DetailCategoryDTO> _Detailcategorys;
		public bool HasSal { get; private set; }
		private ICollection<SalesArticleTransferDTO> _Salesarticletransfers;
		public bool HasVou { get; private set; }
		private ICollection<VouchersLocalDTO> _Voucherslocals;
		/// <summary>
		/// HasTi guards the archive collection Timereportingentriesarchives. HasTimer guards
		/// Timereportingentrys, HasTim guards Timerules and HasTime guards Timeruleactions.
		/// </summary>
		public bool HasTi { get; private set; }
		private ICollection<TimeReportingEntriesArchiveDTO> _Timereportingentriesarchives;
		public bool HasWai { get; private set; }
		private ICollection<WaiterTeamDTO> _Waiterteams;
		public bool HasFinan { get; private set; }
		private ICollection<FinanceTypeDTO> _Financetypes;
		public bool HasOp { get; private set; }
		private ICollection<OperationsProfileDTO> _Operationsprofiles;
		public bool HasPer { get; private set; }
		private ICollection<PeripheralEquipmentDeviceDTO> _Peripheralequipmentdevices;
		public bool HasNa { get; private set; }
		private ICollection<NaturalPersonPinDTO> _Naturalpersonpins;
		public bool HasMo { get; private set; }
		private ICollection<MonitoringStateArchiveDTO> _Monitoringstatearchives;
		public bool HasEm { get; private set; }
		private ICollection<EmailAddressDTO> _Emailaddresss;
		public bool HasFinanc { get; private set; }
		private ICollection<FinancialServiceProviderAssociationDTO> _FinancialserviceproviderassociationsOrganization1;
		public bool HasFinanci { get; private set; }
		private ICollection<FinancialServiceProviderAssociationDTO> _FinancialserviceproviderassociationsOrganization2;
		public bool HasTable { get; private set; }
		private ICollection<TableDataArchiveDTO> _Tabledataarchives;
		/// <summary>
		/// HasTen and HasTend pair with TenderassociationsOrganization1 and
		/// TenderassociationsOrganization2. HasTende, HasTender, HasTenderm and HasTenderme cover
		/// the exclusive and mec variants.
		/// </summary>
		public bool HasTen { get; private set; }
		private ICollection<TenderAssociationDTO> _TenderassociationsOrganization1;
		public bool HasTend { get; private set; }
		private ICollection<TenderAssociationDTO> _TenderassociationsOrganization2;
		public bool HasGu { get; private set; }
		private ICollection<GuestDTO> _Guests;
		public bool HasWait { get; private set; }
		private ICollection<WaiterDTO> _Waiters;
		public bool HasTablep { get; private set; }
		private ICollection<TableProfileAssociationDTO> _Tableprofileassociations;
		public bool HasTabled { get; private set; }
		private ICollection<TableDataDTO> _Tabledatas;
		public bool HasDeb { get; private set; }
		private ICollection<DebitorDTO> _Debitors;
		/// <summary>
		/// HasPri guards Priceformulas. HasPric guards Pricelevels and HasPrice guards
		/// Pricelevelsequences.
		/// </summary>
		public bool HasPri { get; private set; }
		private ICollection<PriceFormulaDTO> _Priceformulas;
		public bool HasMecc { get; private set; }
		private ICollection<MeccodeDTO> _Meccodes;
		public bool HasDocume { get; private set; }
		private ICollection<DocumentTemplateDTO> _Documenttemplates;
		public bool HasGr { get; private set; }
		private ICollection<GrossCategoryDTO> _Grosscategorys;
		public bool HasSl { get; private set; }
		private ICollection<SlipStateArchiveDTO> _Slipstatearchives;
		public bool HasWaite { get; private set; }
		private ICollection<WaiterRoleDTO> _Waiterroles;
		public bool HasTim { get; private set; }
		private ICollection<TimeRuleDTO> _Timerules;
		public bool HasDocumen { get; private set; }
		private ICollection<DocumentSectionFormatDTO> _Documentsectionformats;
		public bool HasTag { get; private set; }
		private ICollection<TagCategoryDTO> _Tagcategorys;
		public bool HasTende { get; private set; }
		private ICollection<TenderExclusiveAssociationDTO> _TenderexclusiveassociationsOrganization1;
		public bool HasWaiter { get; private set; }
		private ICollection<WaiterTeamMemberShipDTO> _Waiterteammemberships;
		public bool HasFl { get; private set; }
		private ICollection<FloatingGuestCheckNumberDTO> _Floatingguestchecknumbers;
		public bool HasSale { get; private set; }
		private ICollection<SalesArticleDTO> _Salesarticles;
		public bool HasPerm { get; private set; }
		private ICollection<PermissionDTO> _Permissions;
		public bool HasWaitert { get; private set; }
		private ICollection<WaiterTeamInstanceDTO> _Waiterteaminstances;
		public bool HasTer { get; private set; }
		private ICollection<TerminalDTO> _Terminals;
		public bool HasSales { get; private set; }
		private ICollection<SalesArticlePriceDTO> _Salesarticleprices;
		public bool HasTender { get; private set; }
		private ICollection<TenderExclusiveAssociationDTO> _TenderexclusiveassociationsOrganization2;
		public bool HasVat { get; private set; }
		private ICollection<VatDTO> _Vats;
		public bool HasStock { get; private set; }
		private ICollection<StockArticleUnitDTO> _Stockarticleunits;
		public bool HasTr { get; private set; }
		private ICollection<TriggerDTO> _Triggers;
		public bool HasSalesa { get; private set; }
		private ICollection<SalesArticleRecipeItemDTO> _Salesarticlerecipeitems;
		public bool HasTenderm { get; private set; }
		private ICollection<TenderMecAssociationDTO> _TendermecassociationsOrganization2;
		public bool HasJu { get; private set; }
		private ICollection<JuristicPersonDTO> _Juristicpersons;
		public bool HasTenderme { get; private set; }
		private ICollection<TenderMecAssociationDTO> _TendermecassociationsOrganization1;
		public bool HasCan { get; private set; }
		private ICollection<CancellationReasonDTO> _Cancellationreasons;
		public bool HasTime { get; private set; }
		private ICollection<TimeRuleActionDTO> _Timeruleactions;
		public bool HasStocka { get; private set; }
		private ICollection<StockArticleDetailDTO> _Stockarticledetails;
		public bool HasMon { get; private set; }
		private ICollection<MonitoringStateDTO> _Monitoringstates;
		public bool HasCou { get; private set; }
		private ICollection<CourseDefinitionEntryDTO> _Coursedefinitionentrys;
		public bool HasPo { get; private set; }
		private ICollection<PostalAddressDTO> _Postaladdresss;
		public bool HasPu { get; private set; }
		private ICollection<PushMessageDTO> _Pushmessages;
		public bool HasStockar { get; private set; }
		private ICollection<StockArticleDTO> _Stockarticles;
		public bool HasSor { get; private set; }
		private ICollection<SortOrderDTO> _Sortorders;
		public bool HasRes { get; private set; }
		private ICollection<ReservationDTO> _Reservations;
		public bool HasJur { get; private set; }
		private ICollection<JuristicPersonRoleDTO> _Juristicpersonroles;
		public bool HasPrin { get; private set; }
		private ICollection<PrinterruntimeInfoArchiveDTO> _Printerruntimeinfoarchives;
		public bool HasPric { get; private set; }
		private ICollection<PriceLevelDTO> _Pricelevels;
		public bool HasPrice { get; private set; }
		private ICollection<PriceLevelSequenceDTO> _Pricelevelsequences;
		public bool HasMen { get; private set; }
		private ICollection<MenuCardDTO> _Menucards;
		public bool HasAm { get; private set; }
		private ICollection<AmadeusSessionDTO> _Amadeussessions;
		public bool HasInho { get; private set; }
		private ICollection<InhouseCardRolesInhouseCardGroupDTO> _InhousecardrolesInhousecardgroupsOrganization2;
		public bool HasInhou { get; private set; }
		private ICollection<InhouseCardRolesInhouseCardGroupDTO> _InhousecardrolesInhousecardgroupsOrganization1;
		public bool HasMecco { get; private set; }
		private ICollection<MeccodeGroupDTO> _Meccodegroups;
		public bool HasRep { get; private set; }
		private ICollection<ReplicationDTO> _Replications;
		public bool HasWaiterte { get; private set; }
		private ICollection<WaiterTeamRoleDTO> _Waiterteamroles;
		public bool HasNat { get; private set; }
		private ICollection<NaturalPersonRoleDTO> _Naturalpersonroles;
		public bool HasFo { get; private set; }
		private ICollection<FormatDTO> _Formats;
		public bool HasPrint { get; private set; }
		private ICollection<PrinterDeviceDTO> _Printerdevices;
		public bool HasSli { get; private set; }
		private ICollection<SlipStateDTO> _Slipstates;
		public bool HasTimer { get; private set; }
		private ICollection<TimeReportingEntryDTO> _Timereportingentrys;
		public bool HasInhous { get; private set; }
		private ICollection<InhouseCardDTO> _Inhousecards;
		public bool HasNatu { get; private set; }
		private ICollection<NaturalPersonDTO> _Naturalpersons;
		/// <summary>
		/// Sets every flag to false, which matches the bool default. Any collection getter on an
		/// instance built this way throws, although Id and the setters still work.
		/// </summary>
		public OrganizationDTO()
		{
			this.HasPr = false;
			this.HasIn = false;
			this.HasSt = false;
			this.HasVa = false;
			this.HasSto = false;
			this.HasUs = false;
			this.HasDo = false;
			this.HasInh = false;
			this.HasPe = false;
			this.HasDoc = false;
			this.HasSe = false;
			this.HasPl = false;
			this.HasSp = false;
			this.HasStoc = false;
			this.HasVo = false;
			this.HasTa = false;
			this.HasVi = false;
			this.HasCl = false;
			this.HasNe = false;
			this.HasWa = false;
			this.HasCa = false;
			this.HasCo = false;
			this.HasDe = false;
			this.HasFi = false;
			this.HasPlu = false;
			this.HasSi = false;
			this.HasMa = false;
			this.HasTab = false;
			this.HasDocu = false;
			this.HasRe = false;
			this.HasSa = false;
			this.HasEl = false;
			this.HasDocum = false;
			this.HasFin = false;
			this.HasSo = false;
			this.HasTabl = false;
			this.HasTe = false;
			this.HasFina = false;
			this.HasDd = false;
			this.HasMe = false;
			this.HasMec = false;
			this.HasCh = false;
			this.HasCha = false;
			this.HasDet = false;
			this.HasSal = false;
			this.HasVou = false;
			this.HasTi = false;
			this.HasWai = false;
			this.HasFinan = false;
			this.HasOp = false;
			this.HasPer = false;
			this.HasNa = false;
			this.HasMo = false;
			this.HasEm = false;
			this.HasFinanc = false;
			this.HasFinanci = false;
			this.HasTable = false;
			this.HasTen = false;
			this.HasTend = false;
			this.HasGu = false;
			this.HasWait = false;
			this.HasTablep = false;
			this.HasTabled = false;
			this.HasDeb = false;
			this.HasPri = false;
			this.HasMecc = false;
			this.HasDocume = false;
			this.HasGr = false;
			this.HasSl = false;
			this.HasWaite = false;
			this.HasTim = false;
			this.HasDocumen = false;
			this.HasTag = false;
			this.HasTende = false;
			this.HasWaiter = false;
			this.HasFl = false;
			this.HasSale = false;
			this.HasPerm = false;
			this.HasWaitert = false;
			this.HasTer = false;
			this.HasSales = false;
			this.HasTender = false;
			this.HasVat = false;
			this.HasStock = false;
			this.HasTr = false;
			this.HasSalesa = false;
			this.HasTenderm = false;
			this.HasJu = false;
			this.HasTenderme = false;
			this.HasCan = false;
			this.HasTime = false;
			this.HasStocka = false;
			this.HasMon = false;
			this.HasCou = false;
			this.HasPo = false;
			this.HasPu = false;
			this.HasStockar = false;
			this.HasSor = false;
			this.HasRes = false;
			this.HasJur = false;
			this.HasPrin = false;
			this.HasPric = false;
			this.HasPrice = false;
			this.HasMen = false;
			this.HasAm = false;
			this.HasInho = false;
			this.HasInhou = false;
			this.HasMecco = false;
			this.HasRep = false;
			this.HasWaiterte = false;
			this.HasNat = false;
			this.HasFo = false;
			this.HasPrint = false;
			this.HasSli = false;
			this.HasTimer = false;
			this.HasInhous = false;
			this.HasNatu = false;
		}
		/// <summary>
		/// Starts with all flags false and turns on one flag for each recognised key. Unrecognised
		/// keys are ignored, and repeated keys just set the same flag again. An empty list gives
		/// the same state as the parameterless constructor. A null list throws
		/// NullReferenceException when the loop starts.
		/// </summary>
		public OrganizationDTO(List<string> includes)
		{
			// A null element matches no case and is skipped without error.
			foreach(String Include in includes)
			{
				// Matching is exact and case-sensitive. "users" or "Users " sets nothing, and
				// "Pricelevel" matches neither "Pricelevels" nor "Pricelevelsequences".
				switch(Include)
				{
					// The key is "Printerruntimeinfoes", spelled differently from the property
					// Printerruntimeinfos. Passing the property name would leave HasPr false.
					case "Printerruntimeinfoes":
						this.HasPr = true;
						break;
					case "Inhousecardgroups":
						this.HasIn = true;
						break;
					case "Stockarticlesupergroups":
						this.HasSt = true;
						break;
					case "Vatchangejournals":
						this.HasVa = true;
						break;
					case "Stockarticlegroups":
						this.HasSto = true;
						break;
					case "Users":
						this.HasUs = true;
						break;
					case "Documentrunningnumbers":
						this.HasDo = true;
						break;
					case "Inhousecardroles":
						this.HasInh = true;
						break;
					case "Persistentmaps":
						this.HasPe = true;
						break;
					case "Documentsections":
						this.HasDoc = true;
						break;
					case "Sections":
						this.HasSe = true;
						break;
					case "Plulists":
						this.HasPl = true;
						break;
					case "Splitjournals":
						this.HasSp = true;
						break;
					case "Stockarticlerecipeitems":
						this.HasStoc = true;
						break;
					case "Vouchertransactions":
						this.HasVo = true;
						break;
					case "Tags":
						this.HasTa = true;
						break;
					case "Virtualdocuments":
						this.HasVi = true;
						break;
					case "Closebusinesslogs":
						this.HasCl = true;
						break;
					case "Nextjobs":
						this.HasNe = true;
						break;
					case "Waiterbalances":
						this.HasWa = true;
						break;
					// The key "Categories" unlocks the property spelled Categorys.
					case "Categories":
						this.HasCa = true;
						break;
					case "Coursedefinitions":
						this.HasCo = true;
						break;
					// The key "Deviceproperties" unlocks Devicepropertys.
					case "Deviceproperties":
						this.HasDe = true;
						break;
					case "Financialserviceproviders":
						this.HasFi = true;
						break;
					case "Plunumbers":
						this.HasPlu = true;
						break;
					case "Sites":
						this.HasSi = true;
						break;
					// The key "Macroes" unlocks Macros. Passing "Macros" matches nothing.
					case "Macroes":
						this.HasMa = true;
						break;
					case "Tableheaders":
						this.HasTab = true;
						break;
					case "Documents":
						this.HasDocu = true;
						break;
					case "Recipes":
						this.HasRe = true;
						break;
					case "Salesarticleddmodes":
						this.HasSa = true;
						break;
					case "Elpayslips":
						this.HasEl = true;
						break;
					case "Documentrunningnumbersarchives":
						this.HasDocum = true;
						break;
					// The key "Financeextendedinfoes" unlocks Financeextendedinfos.
					case "Financeextendedinfoes":
						this.HasFin = true;
						break;
					case "Sortordersequences":
						this.HasSo = true;
						break;
					case "Tableheaderarchives":
						this.HasTabl = true;
						break;
					case "Terminalpins":
						this.HasTe = true;
						break;
					case "Financecategories":
						this.HasFina = true;
						break;
					case "Ddweakcredits":
						this.HasDd = true;
						break;
					// Keys for the paired collections use the singular form, such as
					// "MeccodesSalesarticleOrganization2", while the properties use the plural
					// form.
					case "MeccodesSalesarticleOrganization2":
						this.HasMe = true;
						break;
					case "MeccodesSalesarticleOrganization1":
						this.HasMec = true;
						break;
					case "ChainassociationOrganization1":
						this.HasCh = true;
						break;
					case "ChainassociationOrganization2":
						this.HasCha = true;
						break;
					case "Detailcategories":
						this.HasDet = true;
						break;
					case "Salesarticletransfers":
						this.HasSal = true;
						break;
					case "Voucherslocals":
						this.HasVou = true;
						break;
					case "Timereportingentriesarchives":
						this.HasTi = true;
						break;
					case "Waiterteams":
						this.HasWai = true;
						break;
					case "Financetypes":
						this.HasFinan = true;
						break;
					case "Operationsprofiles":
						this.HasOp = true;
						break;
					case "Peripheralequipmentdevices":
						this.HasPer = true;
						break;
					case "Naturalpersonpins":
						this.HasNa = true;
						break;
					case "Monitoringstatearchives":
						this.HasMo = true;
						break;
					// The key "Emailaddresses" unlocks Emailaddresss.
					case "Emailaddresses":
						this.HasEm = true;
						break;
					case "FinancialserviceproviderassociationOrganization1":
						this.HasFinanc = true;
						break;
					case "FinancialserviceproviderassociationOrganization2":
						this.HasFinanci = true;
						break;
					case "Tabledataarchives":
						this.HasTable = true;
						break;
					case "TenderassociationOrganization1":
						this.HasTen = true;
						break;
					case "TenderassociationOrganization2":
						this.HasTend = true;
						break;
					case "Guests":
						this.HasGu = true;
						break;
					case "Waiters":
						this.HasWait = true;
						break;
					case "Tableprofileassociations":
						this.HasTablep = true;
						break;
					// Here the key "Tabledatas" does match the property name.
					case "Tabledatas":
						this.HasTabled = true;
						break;
					case "Debitors":
						this.HasDeb = true;
						break;
					case "Priceformulas":
						this.HasPri = true;
						break;
					case "Meccodes":
						this.HasMecc = true;
						break;
					case "Documenttemplates":
						this.HasDocume = true;
						break;
					case "Grosscategories":
						this.HasGr = true;
						break;
					case "Slipstatearchives":
						this.HasSl = true;
						break;
					case "Waiterroles":
						this.HasWaite = true;
						break;
					case "Timerules":
						this.HasTim = true;
						break;
					case "Documentsectionformats":
						this.HasDocumen = true;
						break;
					case "Tagcategories":
						this.HasTag = true;
						break;
					case "TenderexclusiveassociationOrganization1":
						this.HasTende = true;
						break;
					case "Waiterteammemberships":
						this.HasWaiter = true;
						break;
					case "Floatingguestchecknumbers":
						this.HasFl = true;
						break;
					case "Salesarticles":
						this.HasSale = true;
						break;
					case "Permissions":
						this.HasPerm = true;
						break;
					case "Waiterteaminstances":
						this.HasWaitert = true;
						break;
					case "Terminals":
						this.HasTer = true;
						break;
					case "Salesarticleprices":
						this.HasSales = true;
						break;
					case "TenderexclusiveassociationOrganization2":
						this.HasTender = true;
						break;
					case "Vats":
						this.HasVat = true;
						break;
					case "Stockarticleunits":
						this.HasStock = true;
						break;
					case "Triggers":
						this.HasTr = true;
						break;
					case "Salesarticlerecipeitems":
						this.HasSalesa = true;
						break;
					case "TendermecassociationOrganization2":
						this.HasTenderm = true;
						break;
					case "Juristicpersons":
						this.HasJu = true;
						break;
					case "TendermecassociationOrganization1":
						this.HasTenderme = true;
						break;
					case "Cancellationreasons":
						this.HasCan = true;
						break;
					case "Timeruleactions":
						this.HasTime = true;
						break;
					case "Stockarticledetails":
						this.HasStocka = true;
						break;
					case "Monitoringstates":
						this.HasMon = true;
						break;
					case "Coursedefinitionentries":
						this.HasCou = true;
						break;
					case "Postaladdresses":
						this.HasPo = true;
						break;
					case "Pushmessages":
						this.HasPu = true;
						break;
					// "Stockarticles" sets HasStockar, not HasStock. HasStock belongs to
					// "Stockarticleunits" above.
					case "Stockarticles":
						this.HasStockar = true;
						break;
					case "Sortorders":
						this.HasSor = true;
						break;
					case "Reservations":
						this.HasRes = true;
						break;
					case "Juristicpersonroles":
						this.HasJur = true;
						break;
					case "Printerruntimeinfoarchives":
						this.HasPrin = true;
						break;
					case "Pricelevels":
						this.HasPric = true;
						break;
					case "Pricelevelsequences":
						this.HasPrice = true;
						break;
					case "Menucards":
						this.HasMen = true;
						break;
					case "Amadeussessions":
						this.HasAm = true;
						break;
					case "InhousecardrolesInhousecardgroupOrganization2":
						this.HasInho = true;
						break;
					case "InhousecardrolesInhousecardgroupOrganization1":
						this.HasInhou = true;
						break;
					case "Meccodegroups":
						this.HasMecco = true;
						break;
					case "Replications":
						this.HasRep = true;
						break;
					case "Waiterteamroles":
						this.HasWaiterte = true;
						break;
					case "Naturalpersonroles":
						this.HasNat = true;
						break;
					case "Formats":
						this.HasFo = true;
						break;
					case "Printerdevices":
						this.HasPrint = true;
						break;
					case "Slipstates":
						this.HasSli = true;
						break;
					// The key "Timereportingentries" unlocks Timereportingentrys.
					// "Timereportingentriesarchives" is a separate key for a separate flag.
					case "Timereportingentries":
						this.HasTimer = true;
						break;
					case "Inhousecards":
						this.HasInhous = true;
						break;
					case "Naturalpersons":
						this.HasNatu = true;
						break;
				}
			}
		}
		/// <summary>
		/// Plain settable id. It defaults to 0 and is not validated.
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// Returns Id widened to long. It is never null, despite its name. For example, Id 42
		/// yields 42.
		/// </summary>
		public long? GetIdOrNullForCompare()
		{
			return (long?)Id;
		}
		/// <summary>
		/// Returns null unconditionally, so this type supplies no name for comparison.
		/// </summary>
		public String GetNameOrNullForCompare()
		{
			return null;
		}
		/// <summary>
		/// Returns null unconditionally, so this type supplies no number for comparison.
		/// </summary>
		public long? GetNumberOrNullForCompare()
		{
			return null;
		}
		public String GetTableName()
		{
			return "Organizations";
		}
		/// <summary>
		/// Names one column, matching the single value that GetValues produces.
		/// </summary>
		public String GetColumns()
		{
			return "id";
		}
		public String GetValues()
		{
			// Concatenating with an empty string formats the int in the current culture. For
			// example, Id 7 gives "7" and Id -3 gives "-3".
			return Id + "";
		}
		/// <summary>
		/// Readable only if the includes list contained "Printerruntimeinfoes" (HasPr).
		/// </summary>
		public virtual ICollection<PrinterruntimeInfoDTO> Printerruntimeinfos
		{
			get 
			{ 
				// A false flag means the key was not requested, so the getter throws instead of
				// returning the possibly unset field. Because the property is virtual, an override
				// in a subclass can replace this check.
				if(!HasPr)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Printerruntimeinfos;
				}
			}
			// Stores the value without consulting HasPr. Null is accepted and is returned by a
			// later read if the flag is true.
			set 
			{ 
				_Printerruntimeinfos = value; 
			}
		}
		/// <summary>
		/// Requires the key "Inhousecardgroups" (HasIn). Otherwise the getter throws.
		/// </summary>
		public virtual ICollection<InhouseCardGroupDTO> Inhousecardgroups
		{
			get 
			{ 
				if(!HasIn)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Inhousecardgroups;
				}
			}
			set 
			{ 
				_Inhousecardgroups = value; 
			}
		}
		/// <summary>
		/// Requires the key "Stockarticlesupergroups" (HasSt).
		/// </summary>
		public virtual ICollection<StockArticlesuperGroupDTO> Stockarticlesupergroups
		{
			get 
			{ 
				if(!HasSt)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Stockarticlesupergroups;
				}
			}
			set 
			{ 
				_Stockarticlesupergroups = value; 
			}
		}
		/// <summary>
		/// Requires the key "Vatchangejournals" (HasVa).
		/// </summary>
		public virtual ICollection<VatChangeJournalDTO> Vatchangejournals
		{
			get 
			{ 
				if(!HasVa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Vatchangejournals;
				}
			}
			set 
			{ 
				_Vatchangejournals = value; 
			}
		}
		/// <summary>
		/// Requires the key "Stockarticlegroups" (HasSto), which is different from HasStoc and
		/// HasStock.
		/// </summary>
		public virtual ICollection<StockArticleGroupDTO> Stockarticlegroups
		{
			get 
			{ 
				if(!HasSto)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Stockarticlegroups;
				}
			}
			set 
			{ 
				_Stockarticlegroups = value; 
			}
		}
		/// <summary>
		/// Requires the key "Users" (HasUs).
		/// </summary>
		public virtual ICollection<UserDTO> Users
		{
			get 
			{ 
				if(!HasUs)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Users;
				}
			}
			set 
			{ 
				_Users = value; 
			}
		}
		/// <summary>
		/// Requires the key "Documentrunningnumbers" (HasDo). The archive variant needs its own
		/// key.
		/// </summary>
		public virtual ICollection<DocumentRunningNumberDTO> Documentrunningnumbers
		{
			get 
			{ 
				if(!HasDo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Documentrunningnumbers;
				}
			}
			set 
			{ 
				_Documentrunningnumbers = value; 
			}
		}
		/// <summary>
		/// Requires the key "Inhousecardroles" (HasInh).
		/// </summary>
		public virtual ICollection<InhouseCardRoleDTO> Inhousecardroles
		{
			get 
			{ 
				if(!HasInh)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Inhousecardroles;
				}
			}
			set 
			{ 
				_Inhousecardroles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Persistentmaps" (HasPe).
		/// </summary>
		public virtual ICollection<PersistentMapDTO> Persistentmaps
		{
			get 
			{ 
				if(!HasPe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Persistentmaps;
				}
			}
			set 
			{ 
				_Persistentmaps = value; 
			}
		}
		/// <summary>
		/// Requires the key "Documentsections" (HasDoc), which is separate from
		/// "Documentsectionformats".
		/// </summary>
		public virtual ICollection<DocumentSectionDTO> Documentsections
		{
			get 
			{ 
				if(!HasDoc)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Documentsections;
				}
			}
			set 
			{ 
				_Documentsections = value; 
			}
		}
		/// <summary>
		/// Requires the key "Sections" (HasSe).
		/// </summary>
		public virtual ICollection<SectionDTO> Sections
		{
			get 
			{ 
				if(!HasSe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Sections;
				}
			}
			set 
			{ 
				_Sections = value; 
			}
		}
		/// <summary>
		/// Requires the key "Plulists" (HasPl).
		/// </summary>
		public virtual ICollection<PluListDTO> Plulists
		{
			get 
			{ 
				if(!HasPl)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Plulists;
				}
			}
			set 
			{ 
				_Plulists = value; 
			}
		}
		/// <summary>
		/// Requires the key "Splitjournals" (HasSp).
		/// </summary>
		public virtual ICollection<SplitJournalDTO> Splitjournals
		{
			get 
			{ 
				if(!HasSp)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Splitjournals;
				}
			}
			set 
			{ 
				_Splitjournals = value; 
			}
		}
		/// <summary>
		/// Requires the key "Stockarticlerecipeitems" (HasStoc). "Salesarticlerecipeitems" unlocks
		/// a different collection.
		/// </summary>
		public virtual ICollection<StockArticleRecipeItemDTO> Stockarticlerecipeitems
		{
			get 
			{ 
				if(!HasStoc)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Stockarticlerecipeitems;
				}
			}
			set 
			{ 
				_Stockarticlerecipeitems = value; 
			}
		}
		/// <summary>
		/// Requires the key "Vouchertransactions" (HasVo).
		/// </summary>
		public virtual ICollection<VoucherTransActionDTO> Vouchertransactions
		{
			get 
			{ 
				if(!HasVo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Vouchertransactions;
				}
			}
			set 
			{ 
				_Vouchertransactions = value; 
			}
		}
		/// <summary>
		/// Requires the key "Tags" (HasTa). "Tagcategories" unlocks Tagcategorys instead.
		/// </summary>
		public virtual ICollection<TagDTO> Tags
		{
			get 
			{ 
				if(!HasTa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Tags;
				}
			}
			set 
			{ 
				_Tags = value; 
			}
		}
		/// <summary>
		/// Requires the key "Virtualdocuments" (HasVi).
		/// </summary>
		public virtual ICollection<VirtualDocumentDTO> Virtualdocuments
		{
			get 
			{ 
				if(!HasVi)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Virtualdocuments;
				}
			}
			set 
			{ 
				_Virtualdocuments = value; 
			}
		}
		/// <summary>
		/// Requires the key "Closebusinesslogs" (HasCl).
		/// </summary>
		public virtual ICollection<CloseBusinesslogDTO> Closebusinesslogs
		{
			get 
			{ 
				if(!HasCl)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Closebusinesslogs;
				}
			}
			set 
			{ 
				_Closebusinesslogs = value; 
			}
		}
		/// <summary>
		/// Requires the key "Nextjobs" (HasNe).
		/// </summary>
		public virtual ICollection<NextJobDTO> Nextjobs
		{
			get 
			{ 
				if(!HasNe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Nextjobs;
				}
			}
			set 
			{ 
				_Nextjobs = value; 
			}
		}
		/// <summary>
		/// Requires the key "Waiterbalances" (HasWa).
		/// </summary>
		public virtual ICollection<WaiterBalanceDTO> Waiterbalances
		{
			get 
			{ 
				if(!HasWa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Waiterbalances;
				}
			}
			set 
			{ 
				_Waiterbalances = value; 
			}
		}
		/// <summary>
		/// Requires the key "Categories" (HasCa), not the property's own spelling.
		/// </summary>
		public virtual ICollection<CategoryDTO> Categorys
		{
			get 
			{ 
				if(!HasCa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Categorys;
				}
			}
			set 
			{ 
				_Categorys = value; 
			}
		}
		/// <summary>
		/// Requires the key "Coursedefinitions" (HasCo). Entries need "Coursedefinitionentries".
		/// </summary>
		public virtual ICollection<CourseDefinitionDTO> Coursedefinitions
		{
			get 
			{ 
				if(!HasCo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Coursedefinitions;
				}
			}
			set 
			{ 
				_Coursedefinitions = value; 
			}
		}
		/// <summary>
		/// Requires the key "Deviceproperties" (HasDe).
		/// </summary>
		public virtual ICollection<DevicePropertyDTO> Devicepropertys
		{
			get 
			{ 
				if(!HasDe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Devicepropertys;
				}
			}
			set 
			{ 
				_Devicepropertys = value; 
			}
		}
		/// <summary>
		/// Requires the key "Financialserviceproviders" (HasFi). The association collections use
		/// other keys.
		/// </summary>
		public virtual ICollection<FinancialServiceProviderDTO> Financialserviceproviders
		{
			get 
			{ 
				if(!HasFi)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Financialserviceproviders;
				}
			}
			set 
			{ 
				_Financialserviceproviders = value; 
			}
		}
		/// <summary>
		/// Requires the key "Plunumbers" (HasPlu).
		/// </summary>
		public virtual ICollection<PluNumberDTO> Plunumbers
		{
			get 
			{ 
				if(!HasPlu)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Plunumbers;
				}
			}
			set 
			{ 
				_Plunumbers = value; 
			}
		}
		/// <summary>
		/// Requires the key "Sites" (HasSi).
		/// </summary>
		public virtual ICollection<SiteDTO> Sites
		{
			get 
			{ 
				if(!HasSi)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Sites;
				}
			}
			set 
			{ 
				_Sites = value; 
			}
		}
		/// <summary>
		/// Requires the key "Macroes" (HasMa).
		/// </summary>
		public virtual ICollection<MacroDTO> Macros
		{
			get 
			{ 
				if(!HasMa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Macros;
				}
			}
			set 
			{ 
				_Macros = value; 
			}
		}
		/// <summary>
		/// Requires the key "Tableheaders" (HasTab).
		/// </summary>
		public virtual ICollection<TableHeaderDTO> Tableheaders
		{
			get 
			{ 
				if(!HasTab)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Tableheaders;
				}
			}
			set 
			{ 
				_Tableheaders = value; 
			}
		}
		/// <summary>
		/// Requires the key "Documents" (HasDocu).
		/// </summary>
		public virtual ICollection<DocumentDTO> Documents
		{
			get 
			{ 
				if(!HasDocu)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Documents;
				}
			}
			set 
			{ 
				_Documents = value; 
			}
		}
		/// <summary>
		/// Requires the key "Recipes" (HasRe).
		/// </summary>
		public virtual ICollection<RecipeDTO> Recipes
		{
			get 
			{ 
				if(!HasRe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Recipes;
				}
			}
			set 
			{ 
				_Recipes = value; 
			}
		}
		/// <summary>
		/// Requires the key "Salesarticleddmodes" (HasSa).
		/// </summary>
		public virtual ICollection<SalesArticleDdmodeDTO> Salesarticleddmodes
		{
			get 
			{ 
				if(!HasSa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Salesarticleddmodes;
				}
			}
			set 
			{ 
				_Salesarticleddmodes = value; 
			}
		}
		/// <summary>
		/// Requires the key "Elpayslips" (HasEl).
		/// </summary>
		public virtual ICollection<ElPaySlipDTO> Elpayslips
		{
			get 
			{ 
				if(!HasEl)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Elpayslips;
				}
			}
			set 
			{ 
				_Elpayslips = value; 
			}
		}
		/// <summary>
		/// Requires the key "Documentrunningnumbersarchives" (HasDocum).
		/// </summary>
		public virtual ICollection<DocumentRunningNumbersArchiveDTO> Documentrunningnumbersarchives
		{
			get 
			{ 
				if(!HasDocum)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Documentrunningnumbersarchives;
				}
			}
			set 
			{ 
				_Documentrunningnumbersarchives = value; 
			}
		}
		/// <summary>
		/// Requires the key "Financeextendedinfoes" (HasFin).
		/// </summary>
		public virtual ICollection<FinanceExtendedInfoDTO> Financeextendedinfos
		{
			get 
			{ 
				if(!HasFin)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Financeextendedinfos;
				}
			}
			set 
			{ 
				_Financeextendedinfos = value; 
			}
		}
		/// <summary>
		/// Requires the key "Sortordersequences" (HasSo). "Sortorders" unlocks a separate
		/// collection.
		/// </summary>
		public virtual ICollection<SortOrderSequenceDTO> Sortordersequences
		{
			get 
			{ 
				if(!HasSo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Sortordersequences;
				}
			}
			set 
			{ 
				_Sortordersequences = value; 
			}
		}
		/// <summary>
		/// Requires the key "Tableheaderarchives" (HasTabl).
		/// </summary>
		public virtual ICollection<TableHeaderArchiveDTO> Tableheaderarchives
		{
			get 
			{ 
				if(!HasTabl)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Tableheaderarchives;
				}
			}
			set 
			{ 
				_Tableheaderarchives = value; 
			}
		}
		/// <summary>
		/// Requires the key "Terminalpins" (HasTe). "Terminals" is separate.
		/// </summary>
		public virtual ICollection<TerminalPinDTO> Terminalpins
		{
			get 
			{ 
				if(!HasTe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Terminalpins;
				}
			}
			set 
			{ 
				_Terminalpins = value; 
			}
		}
		/// <summary>
		/// Requires the key "Financecategories" (HasFina).
		/// </summary>
		public virtual ICollection<FinanceCategoryDTO> Financecategorys
		{
			get 
			{ 
				if(!HasFina)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Financecategorys;
				}
			}
			set 
			{ 
				_Financecategorys = value; 
			}
		}
		/// <summary>
		/// Requires the key "Ddweakcredits" (HasDd).
		/// </summary>
		public virtual ICollection<DdweakCreditDTO> Ddweakcredits
		{
			get 
			{ 
				if(!HasDd)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Ddweakcredits;
				}
			}
			set 
			{ 
				_Ddweakcredits = value; 
			}
		}
		/// <summary>
		/// Requires the key "MeccodesSalesarticleOrganization2" (HasMe). This flag is independent
		/// of the Organization1 collection below.
		/// </summary>
		public virtual ICollection<MeccodesSalesArticleDTO> MeccodesSalesarticlesOrganization2
		{
			get 
			{ 
				if(!HasMe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _MeccodesSalesarticlesOrganization2;
				}
			}
			set 
			{ 
				_MeccodesSalesarticlesOrganization2 = value; 
			}
		}
		/// <summary>
		/// Requires the key "MeccodesSalesarticleOrganization1" (HasMec).
		/// </summary>
		public virtual ICollection<MeccodesSalesArticleDTO> MeccodesSalesarticlesOrganization1
		{
			get 
			{ 
				if(!HasMec)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _MeccodesSalesarticlesOrganization1;
				}
			}
			set 
			{ 
				_MeccodesSalesarticlesOrganization1 = value; 
			}
		}
		/// <summary>
		/// Requires the key "ChainassociationOrganization1" (HasCh).
		/// </summary>
		public virtual ICollection<ChainAssociationDTO> ChainassociationsOrganization1
		{
			get 
			{ 
				if(!HasCh)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _ChainassociationsOrganization1;
				}
			}
			set 
			{ 
				_ChainassociationsOrganization1 = value; 
			}
		}
		/// <summary>
		/// Requires the key "ChainassociationOrganization2" (HasCha).
		/// </summary>
		public virtual ICollection<ChainAssociationDTO> ChainassociationsOrganization2
		{
			get 
			{ 
				if(!HasCha)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _ChainassociationsOrganization2;
				}
			}
			set 
			{ 
				_ChainassociationsOrganization2 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Detailcategories" (HasDet).
		/// </summary>
		public virtual ICollection<DetailCategoryDTO> Detailcategorys
		{
			get 
			{ 
				if(!HasDet)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Detailcategorys;
				}
			}
			set 
			{ 
				_Detailcategorys = value; 
			}
		}
		/// <summary>
		/// Requires the key "Salesarticletransfers" (HasSal).
		/// </summary>
		public virtual ICollection<SalesArticleTransferDTO> Salesarticletransfers
		{
			get 
			{ 
				if(!HasSal)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Salesarticletransfers;
				}
			}
			set 
			{ 
				_Salesarticletransfers = value; 
			}
		}
		/// <summary>
		/// Requires the key "Voucherslocals" (HasVou).
		/// </summary>
		public virtual ICollection<VouchersLocalDTO> Voucherslocals
		{
			get 
			{ 
				if(!HasVou)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Voucherslocals;
				}
			}
			set 
			{ 
				_Voucherslocals = value; 
			}
		}
		/// <summary>
		/// Requires the key "Timereportingentriesarchives" (HasTi).
		/// </summary>
		public virtual ICollection<TimeReportingEntriesArchiveDTO> Timereportingentriesarchives
		{
			get 
			{ 
				if(!HasTi)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Timereportingentriesarchives;
				}
			}
			set 
			{ 
				_Timereportingentriesarchives = value; 
			}
		}
		/// <summary>
		/// Requires the key "Waiterteams" (HasWai).
		/// </summary>
		public virtual ICollection<WaiterTeamDTO> Waiterteams
		{
			get 
			{ 
				if(!HasWai)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Waiterteams;
				}
			}
			set 
			{ 
				_Waiterteams = value; 
			}
		}
		/// <summary>
		/// Requires the key "Financetypes" (HasFinan).
		/// </summary>
		public virtual ICollection<FinanceTypeDTO> Financetypes
		{
			get 
			{ 
				if(!HasFinan)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Financetypes;
				}
			}
			set 
			{ 
				_Financetypes = value; 
			}
		}
		/// <summary>
		/// Requires the key "Operationsprofiles" (HasOp).
		/// </summary>
		public virtual ICollection<OperationsProfileDTO> Operationsprofiles
		{
			get 
			{ 
				if(!HasOp)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Operationsprofiles;
				}
			}
			set 
			{ 
				_Operationsprofiles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Peripheralequipmentdevices" (HasPer).
		/// </summary>
		public virtual ICollection<PeripheralEquipmentDeviceDTO> Peripheralequipmentdevices
		{
			get 
			{ 
				if(!HasPer)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Peripheralequipmentdevices;
				}
			}
			set 
			{ 
				_Peripheralequipmentdevices = value; 
			}
		}
		/// <summary>
		/// Requires the key "Naturalpersonpins" (HasNa).
		/// </summary>
		public virtual ICollection<NaturalPersonPinDTO> Naturalpersonpins
		{
			get 
			{ 
				if(!HasNa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Naturalpersonpins;
				}
			}
			set 
			{ 
				_Naturalpersonpins = value; 
			}
		}
		/// <summary>
		/// Requires the key "Monitoringstatearchives" (HasMo). "Monitoringstates" is separate.
		/// </summary>
		public virtual ICollection<MonitoringStateArchiveDTO> Monitoringstatearchives
		{
			get 
			{ 
				if(!HasMo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Monitoringstatearchives;
				}
			}
			set 
			{ 
				_Monitoringstatearchives = value; 
			}
		}
		/// <summary>
		/// Requires the key "Emailaddresses" (HasEm).
		/// </summary>
		public virtual ICollection<EmailAddressDTO> Emailaddresss
		{
			get 
			{ 
				if(!HasEm)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Emailaddresss;
				}
			}
			set 
			{ 
				_Emailaddresss = value; 
			}
		}
		/// <summary>
		/// Requires the key "FinancialserviceproviderassociationOrganization1" (HasFinanc).
		/// </summary>
		public virtual ICollection<FinancialServiceProviderAssociationDTO> FinancialserviceproviderassociationsOrganization1
		{
			get 
			{ 
				if(!HasFinanc)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _FinancialserviceproviderassociationsOrganization1;
				}
			}
			set 
			{ 
				_FinancialserviceproviderassociationsOrganization1 = value; 
			}
		}
		/// <summary>
		/// Requires the key "FinancialserviceproviderassociationOrganization2" (HasFinanci).
		/// </summary>
		public virtual ICollection<FinancialServiceProviderAssociationDTO> FinancialserviceproviderassociationsOrganization2
		{
			get 
			{ 
				if(!HasFinanci)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _FinancialserviceproviderassociationsOrganization2;
				}
			}
			set 
			{ 
				_FinancialserviceproviderassociationsOrganization2 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Tabledataarchives" (HasTable).
		/// </summary>
		public virtual ICollection<TableDataArchiveDTO> Tabledataarchives
		{
			get 
			{ 
				if(!HasTable)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Tabledataarchives;
				}
			}
			set 
			{ 
				_Tabledataarchives = value; 
			}
		}
		/// <summary>
		/// Requires the key "TenderassociationOrganization1" (HasTen).
		/// </summary>
		public virtual ICollection<TenderAssociationDTO> TenderassociationsOrganization1
		{
			get 
			{ 
				if(!HasTen)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _TenderassociationsOrganization1;
				}
			}
			set 
			{ 
				_TenderassociationsOrganization1 = value; 
			}
		}
		/// <summary>
		/// Requires the key "TenderassociationOrganization2" (HasTend).
		/// </summary>
		public virtual ICollection<TenderAssociationDTO> TenderassociationsOrganization2
		{
			get 
			{ 
				if(!HasTend)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _TenderassociationsOrganization2;
				}
			}
			set 
			{ 
				_TenderassociationsOrganization2 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Guests" (HasGu).
		/// </summary>
		public virtual ICollection<GuestDTO> Guests
		{
			get 
			{ 
				if(!HasGu)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Guests;
				}
			}
			set 
			{ 
				_Guests = value; 
			}
		}
		/// <summary>
		/// Requires the key "Waiters" (HasWait).
		/// </summary>
		public virtual ICollection<WaiterDTO> Waiters
		{
			get 
			{ 
				if(!HasWait)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Waiters;
				}
			}
			set 
			{ 
				_Waiters = value; 
			}
		}
		/// <summary>
		/// Requires the key "Tableprofileassociations" (HasTablep).
		/// </summary>
		public virtual ICollection<TableProfileAssociationDTO> Tableprofileassociations
		{
			get 
			{ 
				if(!HasTablep)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Tableprofileassociations;
				}
			}
			set 
			{ 
				_Tableprofileassociations = value; 
			}
		}
		/// <summary>
		/// Requires the key "Tabledatas" (HasTabled).
		/// </summary>
		public virtual ICollection<TableDataDTO> Tabledatas
		{
			get 
			{ 
				if(!HasTabled)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Tabledatas;
				}
			}
			set 
			{ 
				_Tabledatas = value; 
			}
		}
		/// <summary>
		/// Requires the key "Debitors" (HasDeb).
		/// </summary>
		public virtual ICollection<DebitorDTO> Debitors
		{
			get 
			{ 
				if(!HasDeb)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Debitors;
				}
			}
			set 
			{ 
				_Debitors = value; 
			}
		}
		/// <summary>
		/// Requires the key "Priceformulas" (HasPri).
		/// </summary>
		public virtual ICollection<PriceFormulaDTO> Priceformulas
		{
			get 
			{ 
				if(!HasPri)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Priceformulas;
				}
			}
			set 
			{ 
				_Priceformulas = value; 
			}
		}
		/// <summary>
		/// Requires the key "Meccodes" (HasMecc). "Meccodegroups" uses HasMecco.
		/// </summary>
		public virtual ICollection<MeccodeDTO> Meccodes
		{
			get 
			{ 
				if(!HasMecc)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Meccodes;
				}
			}
			set 
			{ 
				_Meccodes = value; 
			}
		}
		/// <summary>
		/// Requires the key "Documenttemplates" (HasDocume).
		/// </summary>
		public virtual ICollection<DocumentTemplateDTO> Documenttemplates
		{
			get 
			{ 
				if(!HasDocume)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Documenttemplates;
				}
			}
			set 
			{ 
				_Documenttemplates = value; 
			}
		}
		/// <summary>
		/// Requires the key "Grosscategories" (HasGr).
		/// </summary>
		public virtual ICollection<GrossCategoryDTO> Grosscategorys
		{
			get 
			{ 
				if(!HasGr)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Grosscategorys;
				}
			}
			set 
			{ 
				_Grosscategorys = value; 
			}
		}
		/// <summary>
		/// Requires the key "Slipstatearchives" (HasSl).
		/// </summary>
		public virtual ICollection<SlipStateArchiveDTO> Slipstatearchives
		{
			get 
			{ 
				if(!HasSl)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Slipstatearchives;
				}
			}
			set 
			{ 
				_Slipstatearchives = value; 
			}
		}
		/// <summary>
		/// Requires the key "Waiterroles" (HasWaite).
		/// </summary>
		public virtual ICollection<WaiterRoleDTO> Waiterroles
		{
			get 
			{ 
				if(!HasWaite)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Waiterroles;
				}
			}
			set 
			{ 
				_Waiterroles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Timerules" (HasTim).
		/// </summary>
		public virtual ICollection<TimeRuleDTO> Timerules
		{
			get 
			{ 
				if(!HasTim)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Timerules;
				}
			}
			set 
			{ 
				_Timerules = value; 
			}
		}
		/// <summary>
		/// Requires the key "Documentsectionformats" (HasDocumen).
		/// </summary>
		public virtual ICollection<DocumentSectionFormatDTO> Documentsectionformats
		{
			get 
			{ 
				if(!HasDocumen)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Documentsectionformats;
				}
			}
			set 
			{ 
				_Documentsectionformats = value; 
			}
		}
		/// <summary>
		/// Requires the key "Tagcategories" (HasTag).
		/// </summary>
		public virtual ICollection<TagCategoryDTO> Tagcategorys
		{
			get 
			{ 
				if(!HasTag)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Tagcategorys;
				}
			}
			set 
			{ 
				_Tagcategorys = value; 
			}
		}
		/// <summary>
		/// Requires the key "TenderexclusiveassociationOrganization1" (HasTende).
		/// </summary>
		public virtual ICollection<TenderExclusiveAssociationDTO> TenderexclusiveassociationsOrganization1
		{
			get 
			{ 
				if(!HasTende)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _TenderexclusiveassociationsOrganization1;
				}
			}
			set 
			{ 
				_TenderexclusiveassociationsOrganization1 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Waiterteammemberships" (HasWaiter).
		/// </summary>
		public virtual ICollection<WaiterTeamMemberShipDTO> Waiterteammemberships
		{
			get 
			{ 
				if(!HasWaiter)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Waiterteammemberships;
				}
			}
			set 
			{ 
				_Waiterteammemberships = value; 
			}
		}
		/// <summary>
		/// Requires the key "Floatingguestchecknumbers" (HasFl).
		/// </summary>
		public virtual ICollection<FloatingGuestCheckNumberDTO> Floatingguestchecknumbers
		{
			get 
			{ 
				if(!HasFl)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Floatingguestchecknumbers;
				}
			}
			set 
			{ 
				_Floatingguestchecknumbers = value; 
			}
		}
		/// <summary>
		/// Requires the key "Salesarticles" (HasSale).
		/// </summary>
		public virtual ICollection<SalesArticleDTO> Salesarticles
		{
			get 
			{ 
				if(!HasSale)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Salesarticles;
				}
			}
			set 
			{ 
				_Salesarticles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Permissions" (HasPerm).
		/// </summary>
		public virtual ICollection<PermissionDTO> Permissions
		{
			get 
			{ 
				if(!HasPerm)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Permissions;
				}
			}
			set 
			{ 
				_Permissions = value; 
			}
		}
		/// <summary>
		/// Requires the key "Waiterteaminstances" (HasWaitert).
		/// </summary>
		public virtual ICollection<WaiterTeamInstanceDTO> Waiterteaminstances
		{
			get 
			{ 
				if(!HasWaitert)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Waiterteaminstances;
				}
			}
			set 
			{ 
				_Waiterteaminstances = value; 
			}
		}
		/// <summary>
		/// Requires the key "Terminals" (HasTer).
		/// </summary>
		public virtual ICollection<TerminalDTO> Terminals
		{
			get 
			{ 
				if(!HasTer)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Terminals;
				}
			}
			set 
			{ 
				_Terminals = value; 
			}
		}
		/// <summary>
		/// Requires the key "Salesarticleprices" (HasSales).
		/// </summary>
		public virtual ICollection<SalesArticlePriceDTO> Salesarticleprices
		{
			get 
			{ 
				if(!HasSales)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Salesarticleprices;
				}
			}
			set 
			{ 
				_Salesarticleprices = value; 
			}
		}
		/// <summary>
		/// Requires the key "TenderexclusiveassociationOrganization2" (HasTender).
		/// </summary>
		public virtual ICollection<TenderExclusiveAssociationDTO> TenderexclusiveassociationsOrganization2
		{
			get 
			{ 
				if(!HasTender)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _TenderexclusiveassociationsOrganization2;
				}
			}
			set 
			{ 
				_TenderexclusiveassociationsOrganization2 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Vats" (HasVat). "Vatchangejournals" unlocks a separate collection.
		/// </summary>
		public virtual ICollection<VatDTO> Vats
		{
			get 
			{ 
				if(!HasVat)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Vats;
				}
			}
			set 
			{ 
				_Vats = value; 
			}
		}
		/// <summary>
		/// Requires the key "Stockarticleunits" (HasStock).
		/// </summary>
		public virtual ICollection<StockArticleUnitDTO> Stockarticleunits
		{
			get 
			{ 
				if(!HasStock)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Stockarticleunits;
				}
			}
			set 
			{ 
				_Stockarticleunits = value; 
			}
		}
		/// <summary>
		/// Requires the key "Triggers" (HasTr).
		/// </summary>
		public virtual ICollection<TriggerDTO> Triggers
		{
			get 
			{ 
				if(!HasTr)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Triggers;
				}
			}
			set 
			{ 
				_Triggers = value; 
			}
		}
		/// <summary>
		/// Requires the key "Salesarticlerecipeitems" (HasSalesa).
		/// </summary>
		public virtual ICollection<SalesArticleRecipeItemDTO> Salesarticlerecipeitems
		{
			get 
			{ 
				if(!HasSalesa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Salesarticlerecipeitems;
				}
			}
			set 
			{ 
				_Salesarticlerecipeitems = value; 
			}
		}
		/// <summary>
		/// Requires the key "TendermecassociationOrganization2" (HasTenderm).
		/// </summary>
		public virtual ICollection<TenderMecAssociationDTO> TendermecassociationsOrganization2
		{
			get 
			{ 
				if(!HasTenderm)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _TendermecassociationsOrganization2;
				}
			}
			set 
			{ 
				_TendermecassociationsOrganization2 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Juristicpersons" (HasJu).
		/// </summary>
		public virtual ICollection<JuristicPersonDTO> Juristicpersons
		{
			get 
			{ 
				if(!HasJu)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Juristicpersons;
				}
			}
			set 
			{ 
				_Juristicpersons = value; 
			}
		}
		/// <summary>
		/// Requires the key "TendermecassociationOrganization1" (HasTenderme).
		/// </summary>
		public virtual ICollection<TenderMecAssociationDTO> TendermecassociationsOrganization1
		{
			get 
			{ 
				if(!HasTenderme)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _TendermecassociationsOrganization1;
				}
			}
			set 
			{ 
				_TendermecassociationsOrganization1 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Cancellationreasons" (HasCan).
		/// </summary>
		public virtual ICollection<CancellationReasonDTO> Cancellationreasons
		{
			get 
			{ 
				if(!HasCan)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Cancellationreasons;
				}
			}
			set 
			{ 
				_Cancellationreasons = value; 
			}
		}
		/// <summary>
		/// Requires the key "Timeruleactions" (HasTime).
		/// </summary>
		public virtual ICollection<TimeRuleActionDTO> Timeruleactions
		{
			get 
			{ 
				if(!HasTime)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Timeruleactions;
				}
			}
			set 
			{ 
				_Timeruleactions = value; 
			}
		}
		/// <summary>
		/// Requires the key "Stockarticledetails" (HasStocka).
		/// </summary>
		public virtual ICollection<StockArticleDetailDTO> Stockarticledetails
		{
			get 
			{ 
				if(!HasStocka)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Stockarticledetails;
				}
			}
			set 
			{ 
				_Stockarticledetails = value; 
			}
		}
		/// <summary>
		/// Requires the key "Monitoringstates" (HasMon).
		/// </summary>
		public virtual ICollection<MonitoringStateDTO> Monitoringstates
		{
			get 
			{ 
				if(!HasMon)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Monitoringstates;
				}
			}
			set 
			{ 
				_Monitoringstates = value; 
			}
		}
		/// <summary>
		/// Requires the key "Coursedefinitionentries" (HasCou).
		/// </summary>
		public virtual ICollection<CourseDefinitionEntryDTO> Coursedefinitionentrys
		{
			get 
			{ 
				if(!HasCou)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Coursedefinitionentrys;
				}
			}
			set 
			{ 
				_Coursedefinitionentrys = value; 
			}
		}
		/// <summary>
		/// Requires the key "Postaladdresses" (HasPo).
		/// </summary>
		public virtual ICollection<PostalAddressDTO> Postaladdresss
		{
			get 
			{ 
				if(!HasPo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Postaladdresss;
				}
			}
			set 
			{ 
				_Postaladdresss = value; 
			}
		}
		/// <summary>
		/// Requires the key "Pushmessages" (HasPu).
		/// </summary>
		public virtual ICollection<PushMessageDTO> Pushmessages
		{
			get 
			{ 
				if(!HasPu)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Pushmessages;
				}
			}
			set 
			{ 
				_Pushmessages = value; 
			}
		}
		/// <summary>
		/// Requires the key "Stockarticles" (HasStockar).
		/// </summary>
		public virtual ICollection<StockArticleDTO> Stockarticles
		{
			get 
			{ 
				if(!HasStockar)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Stockarticles;
				}
			}
			set 
			{ 
				_Stockarticles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Sortorders" (HasSor).
		/// </summary>
		public virtual ICollection<SortOrderDTO> Sortorders
		{
			get 
			{ 
				if(!HasSor)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Sortorders;
				}
			}
			set 
			{ 
				_Sortorders = value; 
			}
		}
		/// <summary>
		/// Requires the key "Reservations" (HasRes).
		/// </summary>
		public virtual ICollection<ReservationDTO> Reservations
		{
			get 
			{ 
				if(!HasRes)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Reservations;
				}
			}
			set 
			{ 
				_Reservations = value; 
			}
		}
		/// <summary>
		/// Requires the key "Juristicpersonroles" (HasJur).
		/// </summary>
		public virtual ICollection<JuristicPersonRoleDTO> Juristicpersonroles
		{
			get 
			{ 
				if(!HasJur)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Juristicpersonroles;
				}
			}
			set 
			{ 
				_Juristicpersonroles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Printerruntimeinfoarchives" (HasPrin). Unlike the non-archive key,
		/// this one matches the property name.
		/// </summary>
		public virtual ICollection<PrinterruntimeInfoArchiveDTO> Printerruntimeinfoarchives
		{
			get 
			{ 
				if(!HasPrin)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Printerruntimeinfoarchives;
				}
			}
			set 
			{ 
				_Printerruntimeinfoarchives = value; 
			}
		}
		/// <summary>
		/// Requires the key "Pricelevels" (HasPric).
		/// </summary>
		public virtual ICollection<PriceLevelDTO> Pricelevels
		{
			get 
			{ 
				if(!HasPric)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Pricelevels;
				}
			}
			set 
			{ 
				_Pricelevels = value; 
			}
		}
		/// <summary>
		/// Requires the key "Pricelevelsequences" (HasPrice).
		/// </summary>
		public virtual ICollection<PriceLevelSequenceDTO> Pricelevelsequences
		{
			get 
			{ 
				if(!HasPrice)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Pricelevelsequences;
				}
			}
			set 
			{ 
				_Pricelevelsequences = value; 
			}
		}
		/// <summary>
		/// Requires the key "Menucards" (HasMen).
		/// </summary>
		public virtual ICollection<MenuCardDTO> Menucards
		{
			get 
			{ 
				if(!HasMen)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Menucards;
				}
			}
			set 
			{ 
				_Menucards = value; 
			}
		}
		/// <summary>
		/// Requires the key "Amadeussessions" (HasAm).
		/// </summary>
		public virtual ICollection<AmadeusSessionDTO> Amadeussessions
		{
			get 
			{ 
				if(!HasAm)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Amadeussessions;
				}
			}
			set 
			{ 
				_Amadeussessions = value; 
			}
		}
		/// <summary>
		/// Requires the key "InhousecardrolesInhousecardgroupOrganization2" (HasInho).
		/// </summary>
		public virtual ICollection<InhouseCardRolesInhouseCardGroupDTO> InhousecardrolesInhousecardgroupsOrganization2
		{
			get 
			{ 
				if(!HasInho)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _InhousecardrolesInhousecardgroupsOrganization2;
				}
			}
			set 
			{ 
				_InhousecardrolesInhousecardgroupsOrganization2 = value; 
			}
		}
		/// <summary>
		/// Requires the key "InhousecardrolesInhousecardgroupOrganization1" (HasInhou).
		/// </summary>
		public virtual ICollection<InhouseCardRolesInhouseCardGroupDTO> InhousecardrolesInhousecardgroupsOrganization1
		{
			get 
			{ 
				if(!HasInhou)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _InhousecardrolesInhousecardgroupsOrganization1;
				}
			}
			set 
			{ 
				_InhousecardrolesInhousecardgroupsOrganization1 = value; 
			}
		}
		/// <summary>
		/// Requires the key "Meccodegroups" (HasMecco).
		/// </summary>
		public virtual ICollection<MeccodeGroupDTO> Meccodegroups
		{
			get 
			{ 
				if(!HasMecco)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Meccodegroups;
				}
			}
			set 
			{ 
				_Meccodegroups = value; 
			}
		}
		/// <summary>
		/// Requires the key "Replications" (HasRep).
		/// </summary>
		public virtual ICollection<ReplicationDTO> Replications
		{
			get 
			{ 
				if(!HasRep)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Replications;
				}
			}
			set 
			{ 
				_Replications = value; 
			}
		}
		/// <summary>
		/// Requires the key "Waiterteamroles" (HasWaiterte).
		/// </summary>
		public virtual ICollection<WaiterTeamRoleDTO> Waiterteamroles
		{
			get 
			{ 
				if(!HasWaiterte)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Waiterteamroles;
				}
			}
			set 
			{ 
				_Waiterteamroles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Naturalpersonroles" (HasNat).
		/// </summary>
		public virtual ICollection<NaturalPersonRoleDTO> Naturalpersonroles
		{
			get 
			{ 
				if(!HasNat)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Naturalpersonroles;
				}
			}
			set 
			{ 
				_Naturalpersonroles = value; 
			}
		}
		/// <summary>
		/// Requires the key "Formats" (HasFo).
		/// </summary>
		public virtual ICollection<FormatDTO> Formats
		{
			get 
			{ 
				if(!HasFo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Formats;
				}
			}
			set 
			{ 
				_Formats = value; 
			}
		}
		/// <summary>
		/// Requires the key "Printerdevices" (HasPrint).
		/// </summary>
		public virtual ICollection<PrinterDeviceDTO> Printerdevices
		{
			get 
			{ 
				if(!HasPrint)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Printerdevices;
				}
			}
			set 
			{ 
				_Printerdevices = value; 
			}
		}
		/// <summary>
		/// Requires the key "Slipstates" (HasSli). "Slipstatearchives" is separate.
		/// </summary>
		public virtual ICollection<SlipStateDTO> Slipstates
		{
			get 
			{ 
				if(!HasSli)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Slipstates;
				}
			}
			set 
			{ 
				_Slipstates = value; 
			}
		}
		/// <summary>
		/// Requires the key "Timereportingentries" (HasTimer).
		/// </summary>
		public virtual ICollection<TimeReportingEntryDTO> Timereportingentrys
		{
			get 
			{ 
				if(!HasTimer)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Timereportingentrys;
				}
			}
			set 
			{ 
				_Timereportingentrys = value; 
			}
		}
		/// <summary>
		/// Requires the key "Inhousecards" (HasInhous).
		/// </summary>
		public virtual ICollection<InhouseCardDTO> Inhousecards
		{
			get 
			{ 
				if(!HasInhous)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Inhousecards;
				}
			}
			set 
			{ 
				_Inhousecards = value; 
			}
		}
		/// <summary>
		/// Requires the key "Naturalpersons" (HasNatu). "Naturalpersonpins" and
		/// "Naturalpersonroles" each unlock other collections.
		/// </summary>
		public virtual ICollection<NaturalPersonDTO> Naturalpersons
		{
			get 
			{ 
				if(!HasNatu)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				else
				{
					return _Naturalpersons;
				}
			}
			set 
			{ 
				_Naturalpersons = value; 
			}
		}
	}
}
