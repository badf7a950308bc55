/*
 * Collects, as const strings, the keys and format patterns used for option names, request
 * parameters, document-generator header and section names, dataset variables and list calls. Most
 * keys are lower case, and the dotted ones group by their first segment, such as header., bill.,
 * person. or article. Several values appear under two member names, and several short keys are the
 * opening text of longer ones. Code that tests keys by prefix must allow for this. Being const,
 * every value is compiled into the assemblies that reference it.
 */
namespace MineNex.Support.Constants
{
    public static class StringParameter
    {
        /// <summary>
        /// Each of the nine Options keys is a lower-case base word followed by "options";
        /// UpdateOptions here is "updateoptions", while UpdateOptionsSection further down is the
        /// dotted "update.options".
        /// </summary>
        public const string PriceOptions = "priceoptions";
        public const string WeightOptions = "weightoptions";
        public const string SituationOptions = "situationoptions";
        public const string PriceLevelOptions = "priceleveloptions";
        public const string SortOrderOptions = "sortorderoptions";
        public const string OnHoldOptions = "onholdoptions";
        public const string FinanceOptions = "financeoptions";
        public const string TenderOptions = "tenderoptions";
        public const string UpdateOptions = "updateoptions";
        
        /// <summary>
        /// Single-letter flags; an ordinal comparison treats lower-case "y" or "n" as different
        /// values.
        /// </summary>
        public const string Yes = "Y";
        public const string No = "N";
        public const string P1 = "p1";
        /// <summary>
        /// RksvPrefix is upper case and ends in an underscore, while Rksv below is the lower-case
        /// "rksv", so the two differ under an ordinal comparison.
        /// </summary>
        public const string RksvPrefix = "RKSV_";
        /// <summary>
        /// A verbatim literal with no escape characters, so the value is the ten-letter word
        /// backslashn itself, not a backslash followed by n.
        /// </summary>
        public const string AmadeusParameterNewLine = @"backslashn";
        public const string Split = "split";
        public const string Slip = "slip";
        /// <summary>
        /// A .NET custom date-time pattern: four-digit year, month and day, then the time in
        /// 24-hour form, because HH is the 0 to 23 hour and lower-case mm means minutes, not
        /// months.
        /// </summary>
        public const string DatabaseDateFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Day comes first, with dots between fields; this pattern and DatabaseDateFormat order the
        /// fields oppositely, so an exact parse with one rejects text written with the other.
        /// </summary>
        public const string DateFormat = "dd.MM.yyyy";
        /// <summary>
        /// No separators: eight digits ordered year, month, day, so such strings sort in date order
        /// as plain text.
        /// </summary>
        public const string BusinessDateFormat = "yyyyMMdd";
        /// <summary>
        /// This is the date half of DatabaseDateFormat.
        /// </summary>
        public const string BusinessDateDashFormat = "yyyy-MM-dd";
        public const string TimeFormat = "HH:mm:ss";
        /// <summary>
        /// A custom numeric pattern with a group separator every three digits and two forced
        /// decimals; with the invariant culture, 1234.5 gives "1,234.50" and 0.5 gives "0.50",
        /// since zero placeholders always print.
        /// </summary>
        public const string TwoPointFloatingNumberFormat = "###,##0.00";
        /// <summary>
        /// Same grouping with one decimal; with the invariant culture, 1234.56 rounds to "1,234.6".
        /// </summary>
        public const string OnePointFloatingNumberFormat = "###,##0.0";
        /// <summary>
        /// No decimals; with the invariant culture, 1234.4 gives "1,234".
        /// </summary>
        public const string ZeroPointFloatingNumberFormat = "###,##0";
        /// <summary>
        /// No group separator and an optional integer part; with the invariant culture, 12.3 gives
        /// "12.30" but 0.5 gives ".50", because # prints no leading zero.
        /// </summary>
        public const string SingleDigitTwoPointFloatingNumberFormat = "#.00";
        public const string AmadeusTwoPointFloatingFormat = ".2";
        public const string Printer = "printer";
        public const string Printed = "printed";
        public const string Waiter = "waiter";
        public const string Tender = "tender";
        public const string Situation = "situation";
        public const string PriceLevel = "pricelevel";
        public const string SortOrder = "sortorder";
        public const string OnHold = "onhold";
        public const string IsInactive = "isinactive";
        public const string Finance = "finance";
        /// <summary>
        /// ForId has a space between its two words, so splitting text on spaces breaks it apart.
        /// </summary>
        public const string ForId = "for id";
        public const string MasterWaiter = "masterwaiter";
        public const string Table = "table";
        public const string Data = "data";
        public const string Article = "article";
        public const string AmadeusSession = "AmadeusSession";
        public const string SystemAmadeusSession = "SystemAmadeusSession";
        public const string CancelBill = "cancelbill";
        public const string OldBillNumber = "oldbillnumber";
        public const string OldBillDate = "oldbilldate";
        public const string Exchange = "exchange";
        public const string AddInfo = "addinfo";
        /// <summary>
        /// Dealer and Client are upper case, unlike ElPayDealer and ElPayClient below, which are
        /// "elpay.dealer" and "elpay.client".
        /// </summary>
        public const string Dealer = "DEALER";
        public const string Client = "CLIENT";
        public const string Ids = "ids";
        public const string Text = "text";
        public const string SlipObjectId = "slipobjectId";
        public const string ZCount = "zcount";
        public const string Change = "change";
        public const string Drawer = "drawer";
        public const string Template = "template";
        /// <summary>
        /// Keys like this one keep mixed case, so an ordinal, case-sensitive lookup needs the exact
        /// capitals shown.
        /// </summary>
        public const string IsGlory = "isGlory";
        public const string All = "all";
        public const string ElPayAccountId = "elPayAccountID";
        public const string Function = "function";
        public const string DateFrom = "datefrom";
        public const string DateUntil = "dateuntil";
        public const string TimeSpan = "timespan";
        public const string DayEnd = "dayend";
        public const string Rksv = "rksv";
        public const string ShowFuncList = "SHOWFUNCLIST";
        public const string IgnoreQr = "IGRNOREQR";
        public const string IgnoreClaim = "IGRNORECLAIM";
        public const string Price = "price";
        public const string Weight = "weight";
        public const string Amount = "amount";
        public const string Menu = "menu";
        public const string ElPayType = "elpaytype";
        public const string Mpd = "MPD";
        public const string Adyen = "adyen";
        public const string VType = "vtype";
        public const string AccountId = "accountid";
        /// <summary>
        /// BillNumberKeyName is the plain "billnumber", distinct from the dotted section variable
        /// BillNumber, "bill.number".
        /// </summary>
        public const string BillNumberKeyName = "billnumber";
        public const string CreditBill = "creditbill";
        public const string InnerXml = "innerxml";
        public const string OutputMode = "outputMode";
        /// <summary>
        /// Copy and DocumentGeneratorIsCopy both hold "Copy" with a capital C, so either member
        /// names the same key; the lower-case "boncopy" and "header.copy" are different values.
        /// </summary>
        public const string Copy = "Copy";
        /// <summary>
        /// BusinessDateKey is "businessdate", while BusinessDate further down is the dotted
        /// "business.date".
        /// </summary>
        public const string BusinessDateKey = "businessdate";
        /// <summary>
        /// SlipAll and SlipObjectId both begin with the text of Slip, so a prefix test on "slip"
        /// matches all three.
        /// </summary>
        public const string SlipAll = "slipall";
        public const string On = "on";
        public const string Off = "off";
        public const string PricePerUnit = "pricePerUnit";
        public const string Count = "count";
        public const string Search = "search";
        public const string FromSearch = "fromsearch";
        public const string InfinityCheck = "infinityCheck";
        public const string Course = "course";
        public const string Option = "option";
        public const string MecArticle = "mecarticle";
        public const string AlreadyDelivered = "allreadydelivered";
        public const string CourseCompilation = "coursecompilation";
        public const string Id = "id";
        public const string Nr = "nr";
        public const string Set = "set";
        public const string GuestNr = "guestnr";
        /// <summary>
        /// These two keys use underscores rather than dots, like the tagesabschluss_ keys further
        /// down.
        /// </summary>
        public const string TelephoneNumber = "telephone_number";
        public const string TaxNumber = "tax_number";
        public const string BonCopy = "boncopy";
        public const string AllDoc4Event = "AllDoc4Event";
        public const string Mec = "mec";
        public const string FinanceCat = "financecat";
        public const string Plu = "plu";
        public const string MecGroup = "mecgroup";
        public const string FinanceTypeName = "financetypename";
        public const string FinanceTypeNumber = "financetypenumber";
        public const string FinanceTypeCatName = "financecatname";
        public const string FinanceTypeCatNumber = "financecatnumber";
        /// <summary>
        /// The UpperCase keys hold capital-letter forms; UpperCaseArticle and Article differ only
        /// in case, so they match each other only under a case-insensitive comparison such as
        /// StringComparison.OrdinalIgnoreCase.
        /// </summary>
        public const string UpperCaseJson = "JSON";
        public const string UpperCaseMecCode = "MECCODE";
        public const string UpperCaseMecc = "MECC";
        public const string UpperCaseArticle = "ARTICLE";
        public const string UpperCaseAlreadyDelivered = "ALLREADY_DELIVERED";
        public const string UpperCaseGroup = "GROUP";
        public const string UpperCaseAuto = "AUTO";
        public const string UpperCaseMonitoring = "MONITORING";
        public const string UpperCaseInZone = "INZONE";
        public const string Energy = "energy";
        public const string Fat = "fat";
        public const string SaturatedFat = "saturatedfat";
        public const string Carbohydrate = "carbohydrate";
        public const string Sugar = "sugar";
        public const string DietaryFiber = "dietaryfiber";
        public const string Protein = "protein";
        public const string Salt = "salt";
        public const string Address = "address";
        public const string Type = "type";
        /// <summary>
        /// MandatoryCode keeps a capital C, while MandatoryDescriptor is all lower case.
        /// </summary>
        public const string MandatoryCode = "mandatoryCode";
        public const string MandatoryDescriptor = "mandatorydescriptor";

        //Header
        public const string DocumentGeneratorSystemNumber = "Systemnumber";
        /// <summary>
        /// The document-generator header keys are capitalized words without dots, unlike the dotted
        /// Xml keys below.
        /// </summary>
        public const string DocumentGeneratorDocumentNumber = "Documentnumber";
        public const string DocumentGeneratorAdditionalPrintTime = "AdditionalPrintTime";
        public const string DocumentGeneratorIsCopy = "Copy";
        public const string XmlDocument = "document";                                           //document
        public const string XmlName = "name";                                                   //name
        /// <summary>
        /// XmlDocumentNumber and DocumentNumber further down both hold "document.number", while
        /// DocumentDocumentNumber is the different "document.docnumber".
        /// </summary>
        public const string XmlDocumentNumber = "document.number";
        /// <summary>
        /// XmlSystemNumber is "system.number", while DocumentSystemNumber below is the separate key
        /// "document.systemnumber".
        /// </summary>
        public const string XmlSystemNumber = "system.number";                                 //system.number
        /// <summary>
        /// Same text as Printer above.
        /// </summary>
        public const string XmlPrinter = "printer";                                                  //printer 

        /// <summary>
        /// Each Header key is "header." followed by one lower-case word, so a prefix test on
        /// "header." selects this whole group.
        /// </summary>
        public const string HeaderCancel = "header.cancel";
        public const string HeaderInterim = "header.iterim";
        public const string HeaderCopy = "header.copy";
        public const string HeaderBonCopy = "header.boncopy";
        public const string HeaderBill = "header.bill";
        public const string HeaderDocument = "header.document";
        /// <summary>
        /// HeaderDocument and HeaderDocuments differ only by the trailing s, so a StartsWith test
        /// on "header.document" matches both.
        /// </summary>
        public const string HeaderDocuments = "header.documents";
        public const string HeaderAddress = "header.address";
        public const string HeaderPersons = "header.persons";
        public const string HeaderOrganization = "header.organization";
        public const string HeaderWaiter = "header.waiter";
        public const string HeaderMasterWaiter = "header.masterwaiter";
        public const string HeaderTerminal = "header.terminal";
        public const string HeaderTeam = "header.team";
        public const string HeaderPager = "header.pager";
        public const string HeaderNutrition = "header.nutrition";
        public const string HeaderElPay = "header.elpay";
        public const string HeaderPrint = "header.print";
        /// <summary>
        /// Likewise, "header.print" is the opening text of "header.printers".
        /// </summary>
        public const string HeaderPrinters = "header.printers";
        public const string HeaderFinanceSet = "header.financeset";
        public const string HeaderTable = "header.table";
        public const string HeaderGeneral = "header.general"; //General information about the Bill
        /// <summary>
        /// HeaderTable is the opening text of HeaderTableTransfer, "header.tabletransfer".
        /// </summary>
        public const string HeaderTableTransfer = "header.tabletransfer";

        //VarieblenName = Sections. VariableName
        public const string BillOldBillNumber = "bill.oldbillnumber";
        public const string BillOldBillDate = "bill.oldbilldate";
        public const string BillDate = "bill.date";
        public const string BillTime = "bill.time";
        public const string BillParentNumber = "bill.parentnumber";
        public const string BillNumber = "bill.number";
        public const string BillSignature = "bill.signature";
        public const string BillArticle = "bill.article";
        /// <summary>
        /// Keys under bill.detail. have three dotted segments, so splitting one on dots gives three
        /// parts, while BillDate gives two.
        /// </summary>
        public const string BillDetailDetail = "bill.detail.detail";
        public const string BillDetailTender = "bill.detail.tender";
        public const string BillDetailHeader = "bill.detail.header";
        public const string BillDetailArticleNonSales = "bill.detail.articlenonsales";
        public const string BillDetailCancellation = "bill.detail.cancellation";
        public const string BillDetailPageHeader = "bill.detail.pageheader";
        public const string BillDetailPageFooter = "bill.detail.pagefooter";
        public const string BillSumPayment = "bill.sum.payment";
        public const string BillSumRabattInfo = "bill.sum.rabattinfo";
        public const string BillExtendedInfo = "bill.extendedInfo";
        public const string BillExtendedInfoServiceProviderNumber = "bill.extendedInfo.serviceprovidernumber";
        public const string BillSummary = "bill.summary";
        public const string BillForeignCurrency = "bill.foreigncurrency";
        public const string BillSumVatHeader = "bill.sum.vatheader";
        /// <summary>
        /// "bill.sum.vat" is the opening text of BillSumVatHeader, "bill.sum.vatheader", and the
        /// tail of InsikaBillSumVat, "insika.bill.sum.vat", so prefix and suffix tests can match
        /// more than one key.
        /// </summary>
        public const string BillSumVat = "bill.sum.vat";
        public const string BillRksvData = "bill.rksvdata";
        public const string BillRksvBillNumber = "bill.rksvbillnumber";
        /// <summary>
        /// These three keys use underscores, not dots, and carry no group prefix.
        /// </summary>
        public const string TagesabschlussHour = "tagesabschluss_hour";
        public const string TagesabschlussMinute = "tagesabschluss_minute";
        public const string TagesabschlussNachholen = "tagesabschluss_nachholen";
        public const string BusinessDate = "business.date";
        public const string BusinessZCount = "business.zcount";
        public const string PersonAdults = "person.adults";
        public const string PersonKids = "person.kids";
        public const string PersonInfants = "person.infants";
        public const string PersonNumber = "person.number";
        public const string PersonFirstName = "person.firstname";
        public const string PersonLastName = "person.lastname";
        public const string PersonMiddleName = "person.middlename";
        /// <summary>
        /// OrganizationName is the opening text of OrganizationName1 and OrganizationName2.
        /// </summary>
        public const string OrganizationName = "organization.name";
        public const string OrganizationName1 = "organization.name1";
        public const string OrganizationName2 = "organization.name2";
        public const string OrganizationNumber = "organization.number";
        public const string OrganizationStreet1 = "organization.street1";
        public const string OrganizationStreet2 = "organization.street2";
        public const string OrganizationZip = "organization.zip";
        public const string OrganizationTown = "organization.town";
        public const string OrganizationCountry = "organization.country";
        /// <summary>
        /// OrganizationZCount and BusinessZCount end in the same segment, zcount, under different
        /// groups, and ZCount above is the bare "zcount".
        /// </summary>
        public const string OrganizationZCount = "organization.zcount";
        public const string WaiterNumber = "waiter.number";
        public const string WaiterName = "waiter.name";
        public const string WaiterTeamName = "waiterteam.name";
        public const string WaiterTeamNumber = "waiterteam.number";
        public const string TerminalName = "terminal.name";
        public const string TerminalNumber = "terminal.number";
        public const string SiteName = "site.name";
        public const string SiteNumber = "site.number";
        /// <summary>
        /// Holds "profile.name", the same text as the JSON key of JsonDeviceProfile.ProfileName.
        /// </summary>
        public const string ProfileName = "profile.name";
        public const string ProfileNumber = "profile.number";
        public const string SituationName = "situation.name";
        public const string SituationNumber = "situation.number";
        public const string PagerNumber = "pager.number";
        public const string DocumentDate = "document.date";
        public const string DocumentTime = "document.time";
        public const string DocumentSystemNumber = "document.systemnumber";
        public const string DocumentDocumentNumber = "document.docnumber";
        public const string DocumentNumber = "document.number";
        public const string DocumentType = "document.type";
        public const string DocumentPage = "document.page";
        public const string DocumentPageTotal = "document.pagetotal";
        public const string DocumentName = "document.name";
        public const string DocumentPrinterName = "document.printername";
        public const string DocumentPrinterType = "document.printertyp";
        public const string TableTransactionNumber = "tabletransaction.number";
        public const string TimeDate = "time.date";
        public const string TimeTime = "time.time";
        public const string PaymentName = "payment.name";
        public const string PaymentBalance = "payment.balance";
        /// <summary>
        /// Bar and Unbar are capitalized values without dots.
        /// </summary>
        public const string Bar = "Bar";
        public const string Unbar = "Unbar";
        /// <summary>
        /// The extendedInfo keys keep a capital I, so under an ordinal comparison they differ from
        /// an all lower-case spelling.
        /// </summary>
        public const string ExtendedInfoBalancePost = "extendedInfo.balancepost";
        public const string ExtendedInfoBalancePre = "extendedInfo.balancepre";
        public const string ExtendedInfoAccount = "extendedInfo.account";
        public const string ExtendedInfoServiceProviderName = "extendedInfo.serviceprovidername";
        public const string ElPayDealer = "elpay.dealer";
        public const string ElPayClient = "elpay.client";
        public const string ArticleCount = "article.count";
        /// <summary>
        /// Every article.balance key below starts with this text, including "article.balancenetto"
        /// and "article.balanceUnit", so a StartsWith test cannot single it out.
        /// </summary>
        public const string ArticleBalance = "article.balance";
        public const string ArticleBalanceSum = "article.balance.sum";
        public const string ArticleBalanceSaldo = "article.balance.saldo";
        public const string ArticleBalanceNetto = "article.balancenetto";
        public const string ArticleBalanceNettoSum = "article.balancenetto.sum";
        public const string ArticleBalanceUnit = "article.balanceUnit";
        public const string ArticleBalanceUnitNetto = "article.balanceUnitNetto";
        public const string ArticleVatBalance = "article.vatbalance";
        /// <summary>
        /// ArticleName is the opening text of ArticleName1 to ArticleName5.
        /// </summary>
        public const string ArticleName = "article.name";
        public const string ArticleName1 = "article.name1";
        public const string ArticleName2 = "article.name2";
        public const string ArticleName3 = "article.name3";
        public const string ArticleName4 = "article.name4";
        public const string ArticleName5 = "article.name5";
        public const string ArticleAmount = "article.amount";
        public const string ArticleNumber = "article.number";
        public const string ArticleInstructions = "article.instructions";
        public const string ArticleCurrency2BalanceSum = "article.currency2.balance.sum";
        /// <summary>
        /// SectionFinanceTypeName and DatasetFinanceTypeName both hold "financetype.name".
        /// </summary>
        public const string SectionFinanceTypeName = "financetype.name";
        public const string CancellationReason = "cancellation.reason";
        public const string PriceLevelNumber = "pricelevel.number";
        public const string PriceLevelName = "pricelevel.name";
        public const string SortOrderNumber = "sortoder.number";
        public const string SortOrderName = "sortoder.name";
        public const string LevelNumber = "level.number";
        public const string VatFactor = "vat.factor";
        public const string VatName = "vat.name";
        public const string VatLabel = "vat.label";
        public const string VatBalance = "vat.balance";
        public const string VatNetto = "vat.netto";
        public const string VatBrutto = "vat.brutto";
        public const string InsikaBillArticle = "insika.bill.article";

        //Params
        public const string Currency = "currency";
        /// <summary>
        /// Currency is the opening text of Currency2 and Currency2Factor, and Currency2 is the
        /// opening text of Currency2Factor.
        /// </summary>
        public const string Currency2 = "currency2";
        public const string Currency2Factor = "currency2.factor";
        public const string Insika = "insika";
        /// <summary>
        /// InsikaNoPrint is camel case without a dot, unlike dotted keys such as InsikaBillSumVat.
        /// </summary>
        public const string InsikaNoPrint = "insikaNoPrint";
        public const string InsikaBillSumVat = "insika.bill.sum.vat";
        public const string FunctionListDetails = "function.list.details";
        public const string UpdateOptionsSection = "update.options";
        public const string RemoteMethodInvocation = "remote.method.invocation";
        public const string TableDetailsRefresh = "table.details.refresh";
        public const string CourseComposition = "course.composition"; 
        public const string CourseOptions = "course.options";
        public const string OptionMecArticles = "option.mecarticles";
        public const string TableNumber = "table.number";
        public const string TableDescription = "table.description";
        public const string PrintAddTime = "print.addtime";
        public const string DatasetFinanceTypeNumber = "financetype.number";
        public const string DatasetFinanceTypeName = "financetype.name";
        public const string DatasetFinanceCategoryNumber = "financecat.number";
        /// <summary>
        /// Its value is "financecat.name", the name entry that pairs with DatasetFinanceCategoryNumber.
        /// </summary>
        public const string DatasetFinanceCategoryName = "financecat.name";

        //Book
        public const string BookDate = "book.date";
        public const string BookTime = "book.time";
        public const string EventNumber = "event.number";
        public const string EventId = "event.id";

        //Docs
        public const string DocsNumber = "docs.number";
        public const string DocsName = "docs.name";
        /// <summary>
        /// DocsPrintCount and PrintersPrintCount share the final segment printcount under docs. and
        /// printers.
        /// </summary>
        public const string DocsPrintCount = "docs.printcount";

        //Printers
        public const string PrintersNumber = "printers.number";
        public const string PrintersName = "printers.name";
        public const string PrintersPrintCount= "printers.printcount";

        //for function listCall: tme functions, mec, mecGroup, article, tender, plu, financeCat, 
        public const string MecList = "mec.list";
        /// <summary>
        /// Each Plu list key is "plu." placed before its base list key; for example, PluMecList is
        /// "plu." plus "mec.list". TenderList and ArticleList have no Plu counterpart here.
        /// </summary>
        public const string PluMecList = "plu.mec.list";
        /// <summary>
        /// "mec.list" is not the opening text of "mecgroup.list", since the dot comes right after
        /// mec in only one of them.
        /// </summary>
        public const string MecGroupList = "mecgroup.list";
        public const string PluMecGroupList = "plu.mecgroup.list";
        public const string FinanceList = "finance.list";
        public const string PluFinanceList = "plu.finance.list";
        public const string TenderList = "tender.list";
        public const string ArticleList = "article.list";
        public const string PluList = "plu.list";
        public const string FinanceCatList = "financecat.list";
        public const string PluFinanceCatList = "plu.financecat.list";
        public const string PriceLevelList = "pricelevel.list";
        public const string PluPriceLevelList = "plu.pricelevel.list";
        public const string SortOrderList = "sortorder.list";
        public const string PluSortOrderList = "plu.sortorder.list";
        public const string WaiterList = "waiter.list";
        public const string PluWaiterList = "plu.waiter.list";
        /// <summary>
        /// SearchTender and SearchTenderMec contain spaces, and the shorter one is the opening text
        /// of the longer, so a StartsWith test on "search tender" matches both.
        /// </summary>
        public const string SearchTender = "search tender";
        public const string SearchTenderMec = "search tender mec";
    }
}
