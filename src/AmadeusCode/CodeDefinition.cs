/*
 * Defines a fixed catalogue of numeric status codes, each a CodeDefinition instance created once
 * during type initialization from the sum of a severity, an application-layer, a category and a
 * subcategory value plus a small detail number. Each constructor call records its instance in a
 * shared registry under the decimal text of that sum, and skips sums that are already present. An
 * instance turns its code into localized short or long text by looking the same decimal text up in
 * an embedded resource set, filling placeholders only when arguments are given. GetDocumentation
 * walks the registry to list every registered code with its long text.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Text;

namespace quaridex.AmadeusCode
{
    // 31.05.2019 
    // static codevalues, range: int32
    // xxxyyyZZZZZZ
    // XXX: Severity     Failure | Warn/Info
    // yyy: application  driver | ACF | SQL | Replication
    // ZZZZZZ             
    //     Category ACF | Drinkdispenser | Financ | Book | Table | Monitor | Business | Stock | Peripherie | Printer
    //     Subcategory Subklasse
    public sealed class CodeDefinition
    {
        /// <summary>
        /// Declared before every code field on purpose: static field initializers run in textual
        /// order, and each constructor call below adds itself here, so moving this line below the
        /// codes leaves it null when the first code is built and the type initializer throws. Keys
        /// are the decimal text of the code sum, for example "83202001".
        /// </summary>
        private static readonly Dictionary<string, CodeDefinition> Registry = new Dictionary<string, CodeDefinition>();
        /// <summary>
        /// A code is the plain decimal sum of one value from each group below. Severity takes the
        /// ten-million digit (2 info, 5 warn, 8 fail, 0 none), application layer the million digit,
        /// category the hundred-thousand and ten-thousand digits in steps of 50000, and subcategory
        /// plus detail the last four digits. The largest sum stays below 100,000,000, well inside
        /// int32, although the fields are long. C# has no octal literals, so the leading zeros are
        /// padding only and 080000000 is 80,000,000.
        /// </summary>
        public static long SEVERITY_NONE = 0;
        /// <summary>
        /// To read a severity back from a code, divide by 10,000,000: 83,202,001 gives 8,
        /// 23,202,000 gives 2, and VOUCHER_CREATED (3,203,021) gives 0. These fields are writable,
        /// but changing one later does not alter codes already built, because each sum is taken
        /// once during type initialization.
        /// </summary>
        public static long SEVERITY_INFO = 020000000;
        /// <summary>
        /// Only the licence and VAT-change codes below add this value, so every warning sits in the
        /// 53 million range, for example 50,000,000 + 3,000,000 + 650,000 + 1 = 53,650,001.
        /// </summary>
        public static long SEVERITY_WARN = 050000000;
        /// <summary>
        /// These group values are static fields, not const, so they are read at type initialization
        /// in textual order. Any code field that uses one of them must come after it, or it
        /// silently adds 0.
        /// </summary>
        public static long SEVERITY_FAIL = 080000000;

        /// <summary>
        /// Layer values are whole millions and must stay at 9,000,000 or less, or they carry into
        /// the severity digit. For example, APPLAYER_ASQL adds 3,000,000.
        /// </summary>
        public static long APPLAYER_NONE = 0;
        /// <summary>
        /// Only TERMINAL_INVALID_PARTNERKEY, TERMINAL_INVALID_SERIALNUMBER and
        /// HERMES_COUPON_INVALID_FILE add this layer, which puts them at 81 million. The layer
        /// digit of any code is (code mod 10,000,000) / 1,000,000.
        /// </summary>
        public static long APPLAYER_DRIVER = 001000000;
        /// <summary>
        /// Only the ACF_DD_* and ACF_DEVICECOORDINATOR_* codes use this layer. The ACF_*_OKAY codes
        /// further down use APPLAYER_ASQL with CATEGORY_ASQL instead and land at 23,500,1xx.
        /// </summary>
        public static long APPLAYER_ACF = 002000000;
        /// <summary>
        /// Most codes below add this layer, so the second digit of an eight-digit code is usually
        /// 3. A different layer alone is enough to separate otherwise equal sums, as the
        /// driver-layer terminal codes show.
        /// </summary>
        public static long APPLAYER_ASQL = 003000000;
        /// <summary>
        /// Used only by the REPLICATION_* codes, which become 84,95x,xxx for failures and
        /// 24,95x,xxx for the import and export info codes.
        /// </summary>
        public static long APPLAYER_REPLICATION = 004000000;
        /// <summary>
        /// The largest code this scheme can form is 80,000,000 + 9,000,000 + 950,000 + 49,999 =
        /// 89,999,999, still eight digits and far below the int32 limit of 2,147,483,647.
        /// </summary>
        public static long APPLAYER_INFRASTRUCTURE = 009000000;

        /// <summary>
        /// Categories are spaced 50,000 apart, so subcategory plus detail must stay below 50,000 to
        /// avoid reaching the next category. For example, CATEGORY_FINANCE 550,000 + 49,999 =
        /// 599,999 still sits below CATEGORY_BOOK 600,000.
        /// </summary>
        public static long CATEGORY_NONE = 0;
        /// <summary>
        /// The first five categories (ACF, terminal, drink dispenser, printer, ASQL) step by
        /// 100,000 and the later ones by 50,000, so these early ones leave twice the gap the
        /// subcategory limit requires.
        /// </summary>
        public static long CATEGORY_ACF = 000100000;
        /// <summary>
        /// Terminal codes combine the thousand-step subcategories open 1000, init 2000, function
        /// 3000 and common 4000 with the electronic-payment base 130, so their lower six digits lie
        /// between 200,130 and 204,103.
        /// </summary>
        public static long CATEGORY_TERMINAL = 000200000;
        /// <summary>
        /// Shared by two layers: the ACF drink-dispenser codes give 82,301,0xx and the ASQL debit
        /// codes give 23,300,000 and 83,300,001 to 83,300,004.
        /// </summary>
        public static long CATEGORY_DRINKDISPENSER = 000300000;
        /// <summary>
        /// Only ACF_DEVICECOORDINATOR_PRINTDOCERROR uses this category: 80,000,000 + 2,000,000 +
        /// 400,000 + 2,000 + 2 = 82,402,002.
        /// </summary>
        public static long CATEGORY_PRINTER = 000400000;
        /// <summary>
        /// Holds only the four ACF_*_OKAY info codes, 23,500,100 to 23,500,103, which add their
        /// detail directly to a zero subcategory.
        /// </summary>
        public static long CATEGORY_ASQL = 000500000;
        /// <summary>
        /// Every category is a multiple of 50,000, so a code's category is (code mod 1,000,000)
        /// rounded down to a multiple of 50,000; for 83,550,071 that gives 550,000.
        /// </summary>
        public static long CATEGORY_FINANCE = 000550000;
        /// <summary>
        /// The booking category carries the most groups: article booking, course compilation,
        /// cancel, update, finance, bill, room and in-house card. They are kept apart only by
        /// subcategory bases from 0 to 6,000 and by severity, and their lower six digits run from
        /// 600,000 to 606,003.
        /// </summary>
        public static long CATEGORY_BOOK = 000600000;
        /// <summary>
        /// Used only by the three VATCHANGE codes, one info code at 23,650,000 and two warnings at
        /// 53,650,001 and 53,650,002.
        /// </summary>
        public static long CATEGORY_CHANGE = 000650000;
        /// <summary>
        /// Besides the table subgroups, the debitor codes and four codes that borrow
        /// SUBCATEGORY_TERMINAL_FUNC are added here, so table codes span 700,000 to 703,004 in the
        /// lower six digits.
        /// </summary>
        public static long CATEGORY_TABLE = 000700000;
        /// <summary>
        /// Monitor codes add only subcategory 0 and details 0 to 3, giving 23,750,000 and
        /// 83,750,001 to 83,750,003.
        /// </summary>
        public static long CATEGORY_MONITOR = 000750000;
        /// <summary>
        /// CATEGORY_LICENCE further down copies this value at initialization. The business-close
        /// codes (800,000 to 800,004) and the licence codes (805,000 to 805,004) therefore share
        /// this category and differ only through the 5000 subcategory.
        /// </summary>
        public static long CATEGORY_BUSINESS = 000800000;
        /// <summary>
        /// Stock codes add subcategory 0 with inline details 10 to 15, giving 23,850,010 and
        /// 83,850,011 to 83,850,015. STOCK_NO_LICENCE does not sit here; it is in the replication
        /// category.
        /// </summary>
        public static long CATEGORY_STOCK = 000850000;
        /// <summary>
        /// Only HERMES_COUPON_INVALID_FILE uses this category, and it pairs it with the driver
        /// layer.
        /// </summary>
        public static long CATEGORY_PERIPHERY = 000900000;
        /// <summary>
        /// The highest category: 950,000 plus a subcategory part of at most 49,999 reaches 999,999,
        /// the top of the six lower digits. Another category after it would carry into the layer
        /// digit.
        /// </summary>
        public static long CATEGORY_REPLICATION = 000950000;

        /// <summary>
        /// Many subcategory values are 0 or repeat across groups. Only the complete sum has to be
        /// unique, because the category and severity parts keep repeated subcategory values apart.
        /// </summary>
        public static long SUBCATEGORY_NONE_NONE = 000000000;
        public static long SUBCATEGORY_ACF_NONE = 000000000;
        public static long SUBCATEGORY_TERMINAL_NONE = 000000000;
        /// <summary>
        /// Terminal subcategories step by 1000, and no detail added to them exceeds 103. Each
        /// subgroup, such as init at 2000, therefore keeps its codes inside its own thousand
        /// without reaching the next step.
        /// </summary>
        public static long SUBCATEGORY_TERMINAL_OPEN = 000001000;
        public static long SUBCATEGORY_TERMINAL_INIT = 000002000;
        public static long SUBCATEGORY_TERMINAL_FUNC = 000003000;
        /// <summary>
        /// The common group starts its details at 100 rather than 1: TERMINAL_NOT_STARTED is
        /// 83,204,100 and TERMINAL_USED is 23,204,103.
        /// </summary>
        public static long SUBCATEGORY_TERMINAL_COMMON = 000004000;

        public static long SUBCATEGORY_DRINKDISPENSER_NONE = 000000000;
        /// <summary>
        /// This value is 1000, not zero, so the ACF drink-dispenser codes start at 82,301,000
        /// rather than 82,300,000. The ASQL debit codes in the same category use base 0.
        /// </summary>
        public static long SUBCATEGORY_ACF_DRINKDISPENSER_NONE = 000001000;
        /// <summary>
        /// Combined with two different categories: ACF gives 82,102,001 and printer gives
        /// 82,402,002, so the shared 2000 base does not collide.
        /// </summary>
        public static long SUBCATEGORY_ACF_DEVICECOORDINATOR = 000002000;

        public static long SUBCATEGORY_PRINTER_NONE = 000000000;
        /// <summary>
        /// Zero, so within CATEGORY_STOCK the stock codes rely only on their inline details 10 to
        /// 15 to stay distinct.
        /// </summary>
        public static long SUBCATEGORY_STOCKPRINT = 000000000;

        public static long SUBCATEGORY_VATCHANGE = 000000000;

        /// <summary>
        /// Table subcategories mostly step by 10 (0, 10, 20, 30, 40, 50), which leaves details 1 to
        /// 9 per group before the next base. The open group uses details up to 9, for example
        /// TABLE_FACTOR_BALANCE_TO_HIGH at 83,700,009.
        /// </summary>
        public static long SUBCATEGORY_TABLE_OPEN = 000000000;
        /// <summary>
        /// TABLE_INFO sits at 7, inside the range the open group uses. TABLE_INFO_OK is 23,700,007
        /// and TABLE_GET_CHANGEBALANCE_SETALREADY is 83,700,007, and likewise 23,700,008 against
        /// 83,700,008, so only severity keeps these pairs apart.
        /// </summary>
        public static long SUBCATEGORY_TABLE_INFO = 000000007;
        public static long SUBCATEGORY_TABLE_SPLIT = 000000010;
        public static long SUBCATEGORY_TABLE_SETADDRESS = 000000020;
        public static long SUBCATEGORY_TABLE_TAKEAWAY = 000000030;
        /// <summary>
        /// Used with CATEGORY_TABLE for the refresh codes 23,700,040, 83,700,041 and 83,700,042.
        /// The debitor base 45 lies between this value and SUBCATEGORY_CLOSE.
        /// </summary>
        public static long SUBCATEGORY_REFRESH = 000000040;
        /// <summary>
        /// The close group uses only 50 and 51. The debitor details that pass 50 (52, 53 and 55)
        /// avoid it for that reason.
        /// </summary>
        public static long SUBCATEGORY_CLOSE = 000000050;

        public static long SUBCATEGORY_MONITOR = 000000000;

        /// <summary>
        /// Article-book subcategories are small plain numbers, not thousand steps. The info list
        /// codes take 0 to 18 and 30 to 40, and the article-book failure details 1 to 33 reuse
        /// those numbers with fail severity, for example 23,600,002 for ARTICLE_BOOK_ARTICLE_LIST
        /// and 83,600,002 for ARTICLE_BOOK_UNKNOWN_ARTICLE.
        /// </summary>
        public static long SUBCATEGORY_ARTICLE_BOOK = 000000000;
        /// <summary>
        /// Value 1 serves as ARTICLE_BOOK_COURSE_COMPILATION (23,600,001) and also as the base of
        /// the acquire codes. Those add 1000 to 1003 on top and reach 83,601,001 to 83,601,004.
        /// </summary>
        public static long SUBCATEGORY_ARTICLE_BOOK_COURSE_COMPILATION = 000000001;
        public static long SUBCATEGORY_ARTICLE_BOOK_ARTICLE_LIST = 000000002;
        public static long SUBCATEGORY_ARTICLE_BOOK_MEC_ARTICLE_LIST = 000000003;
        public static long SUBCATEGORY_ARTICLE_BOOK_MECGROUP_ARTICLE_LIST = 000000004;
        public static long SUBCATEGORY_ARTICLE_BOOK_CAT_ARTICLE_LIST = 000000005;
        public static long SUBCATEGORY_ARTICLE_BOOK_DETAILCAT_ARTICLE_LIST = 000000006;
        public static long SUBCATEGORY_ARTICLE_BOOK_GROSSCAT_ARTICLE_LIST = 000000007;
        public static long SUBCATEGORY_ARTICLE_BOOK_SELLER_ARTICLE_LIST = 000000008;
        public static long SUBCATEGORY_ARTICLE_BOOK_MEC_LIST = 000000009;
        public static long SUBCATEGORY_ARTICLE_BOOK_MECGROUP_LIST = 000000010;
        public static long SUBCATEGORY_ARTICLE_BOOK_CAT_LIST = 000000011;
        public static long SUBCATEGORY_ARTICLE_BOOK_DETAILCAT_LIST = 000000012;
        public static long SUBCATEGORY_ARTICLE_BOOK_GROSSCAT_LIST = 000000013;
        public static long SUBCATEGORY_ARTICLE_BOOK_WAITER_LIST = 000000014;
        public static long SUBCATEGORY_ARTICLE_BOOK_FINANCECAT_LIST = 000000015;
        public static long SUBCATEGORY_ARTICLE_BOOK_FINANCE_LIST = 000000016;
        public static long SUBCATEGORY_ARTICLE_BOOK_PRICELEVEL_LIST = 000000017;
        public static long SUBCATEGORY_ARTICLE_BOOK_SORTORDER_LIST = 000000018;
        /// <summary>
        /// The search lists start at 30, which leaves 19 to 29 free between the two list blocks.
        /// Their info codes run from 23,600,030 to 23,600,040.
        /// </summary>
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_ARTICLE_LIST = 000000030;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_MEC_LIST = 000000031;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_MECGROUP_LIST = 000000032;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_CAT_LIST = 000000033;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_DETAILCAT_LIST = 000000034;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_GROSSCAT_LIST = 000000035;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_WAITER_LIST = 000000036;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_FINANCECAT_LIST = 000000037;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_FINANCE_LIST = 000000038;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_PRICELEVEL_LIST = 000000039;
        public static long SUBCATEGORY_ARTICLE_BOOK_SEARCH_SORTORDER_LIST = 000000040;
        /// <summary>
        /// Used with CATEGORY_TABLE, not CATEGORY_BOOK. Its details 1 to 10 reach 55 and pass
        /// SUBCATEGORY_CLOSE at 50, so the debitor and table-close codes share the 45 to 55 band
        /// and stay apart only by using different detail numbers.
        /// </summary>
        public static long SUBCATEGORY_DEBITOR = 000000045;
        /// <summary>
        /// Menu and tender booking sit at 48 and 49, just below the cancel base 50.
        /// ARIICLE_IS_COURSE reuses 49 with fail severity.
        /// </summary>
        public static long SUBCATEGORY_ARTICLE_MENU_BOOK = 000000048;
        public static long SUBCATEGORY_ARTICLE_TENDER_BOOK = 000000049;
        /// <summary>
        /// Cancel details run from 1 to 10 and so reach 60, the update base:
        /// ARTICLE_CANCEL_FINANCE_22_23_NOT_ALLOWED is 83,600,060 and ARTICLE_UPDATE_OK is
        /// 23,600,060.
        /// </summary>
        public static long SUBCATEGORY_ARTICLE_CANCEL = 000000050;

        /// <summary>
        /// Update details 1 to 10 reach 70, the finance-open base, so ARTICLE_NOT_RABATTABLE is
        /// 83,600,070 and FINANCE_OPEN_OK is 23,600,070. The larger details 100 and 102 land at 160
        /// and 162.
        /// </summary>
        public static long SUBCATEGORY_ARTICLE_UPDATE = 000000060;

        /// <summary>
        /// Finance-open details go up to 24, and once to 100, so they run through the close (80)
        /// and abort (90) bases. Pairs such as 83,600,080 for FINANCE_OPEN_SUBTOTAL_NECESSARY and
        /// 23,600,080 for FINANCE_CLOSE_OK differ only by severity, so check any new detail here
        /// against the close and abort groups.
        /// </summary>
        public static long SUBCATEGORY_FINANCE_OPEN = 000000070;
        /// <summary>
        /// Close failures take 81 to 85. The finance-open failures skip that range and jump from 80
        /// to 86.
        /// </summary>
        public static long SUBCATEGORY_FINANCE_CLOSE = 000000080;
        /// <summary>
        /// Declared here out of numeric order. Its codes are 83,600,131 to 83,600,134, above the
        /// room group.
        /// </summary>
        public static long SUBCATEGORY_FINANCE_DELETE = 000000130;
        /// <summary>
        /// Abort failures take 91 and 92. The finance-open codes at 91 to 93 are info codes, and
        /// the one failure at 94 lies above the abort range, so the failure sums stay distinct.
        /// </summary>
        public static long SUBCATEGORY_FINANCE_ABORT = 000000090;
        /// <summary>
        /// BILL_LIST_OK (23,600,101) and BILL_PRINT_INVALID_SESSION (83,600,101) share detail 1.
        /// Bill failures run up to 105, below the room base 110.
        /// </summary>
        public static long SUBCATEGORY_BILL_PRINT = 000000100;
        /// <summary>
        /// Room failures add 1 to 13, giving 83,600,111 to 83,600,123, which overlaps the room-list
        /// bases 111 to 113. Those bases are used only with info severity, so the sums differ.
        /// </summary>
        public static long SUBCATEGORY_ROOM_OPEN = 000000110;
        /// <summary>
        /// This equals SUBCATEGORY_ROOM_OPEN (110), so ROOM_OPEN_HOTELINTERFACE_LIST_OK and the
        /// ROOM_OPEN_* failures use the same base. They differ only by severity and the added
        /// detail.
        /// </summary>
        public static long SUBCATEGORY_ROOM_OPEN_HOTELINTERFACE_LIST = 000000110;
        /// <summary>
        /// The list and request bases 111 to 113 are used on their own, with no added detail, by
        /// the room info codes.
        /// </summary>
        public static long SUBCATEGORY_ROOM_OPEN_ROOM_LIST = 000000111;
        public static long SUBCATEGORY_ROOM_OPEN_GUEST_LIST = 000000112;
        public static long SUBCATEGORY_ROOM_OPEN_FIDLEIO_REQUEST = 000000113;
        public static long SUBCATEGORY_FINANCE_CAPTIVE_SUPPLY = 000000120;
        /// <summary>
        /// Same value as SUBCATEGORY_FINANCE_DELETE (130). This causes no clash here because
        /// ELPAY_* is added to CATEGORY_TERMINAL and FINANCE_DELETE_* to CATEGORY_BOOK.
        /// </summary>
        public static long SUBCATEGORY_FINANCE_ELPAY = 000000130;

        /// <summary>
        /// Zero base for the business-close codes 23,800,000 to 83,800,004. The licence codes in
        /// the same category start at 805,000.
        /// </summary>
        public static long SUBCATEGORY_BUSINESS_CLOSE = 000000000;

        /// <summary>
        /// The debit codes add details 1 to 4 to this base, giving 83,300,001 to 83,300,004 under
        /// the ASQL layer.
        /// </summary>
        public static long SUBCATEGORY_DD_DEBIT = 000000000;
        public static long SUBCATEGORY_DD_BOOK = 000000001;
        public static long SUBCATEGORY_DD_ORDEREDCREDIT = 000000002;
        public static long SUBCATEGORY_DD_CREDITINFO = 000000003;

        public static long SUBCATEGORY_HERMES_FILE = 000000004;

        /// <summary>
        /// Detail IDs for the device-coordinator codes: 1 goes with the ACF category and 2 with the
        /// printer category.
        /// </summary>
        public static long ID_ILLEGALPRINTER = 000000001;
        public static long ID_ILLEGALPRINTDOCUMENT = 000000002;


        public static long SUBCATEGORY_PERIPHERY_NONE = 000000000;

        /// <summary>
        /// Detail IDs 0 to 6 are added after the ACF drink-dispenser base 82,301,000, so those
        /// codes land on 82,301,000 and on 82,301,002 to 82,301,006.
        /// </summary>
        public static long ID_NONE = 000000000;
        public static long ID_UNKNOWNCOMMAND = 000000001;
        public static long ID_UNKNOWNTELGRAMM = 000000002;
        public static long ID_DEVICEREADING = 000000003;
        public static long ID_DEVICEWRITING = 000000004;
        public static long ID_NOPOLLING = 000000005;
        public static long ID_DEVICEERROR = 000000006;

        /// <summary>
        /// Zero base for the general replication failures 84,950,001 to 84,950,003. The import and
        /// export codes add 1000 or 2000 instead.
        /// </summary>
        public static long SUBCATEGORY_REPLICATION = 000000000;
        /// <summary>
        /// The extra leading zero is padding only, so this value is 1000, the same scale as the
        /// other thousand-step subcategories.
        /// </summary>
        public static long SUBCATEGORY_REPLICATION_FULL_IMPORT = 0000001000;
        /// <summary>
        /// REPLICATION_EXPORT_OKAY adds this 2000 and a detail of 1: 20,000,000 + 4,000,000 +
        /// 950,000 + 2,000 + 1 = 24,952,001.
        /// </summary>
        public static long SUBCATEGORY_REPLICATION_FULL_EXPORT = 0000002000;
        public static long SUBCATEGORY_REPLICATION_INCREMENTAL_IMPORT = 0000003000;
        public static long SUBCATEGORY_REPLICATION_INCREMENTAL_EXPORT = 0000004000;

        /// <summary>
        /// This is an alias, so licence codes share the business category value 800,000. Their
        /// uniqueness depends on SUBCATEGORY_LICENCE_LICENCE (5000) not being reused with
        /// CATEGORY_BUSINESS.
        /// </summary>
        public static long CATEGORY_LICENCE = CATEGORY_BUSINESS;
        /// <summary>
        /// With CATEGORY_LICENCE this puts the licence codes at 805,000 to 805,004 in the lower six
        /// digits, well away from the business-close details 0 to 4.
        /// </summary>
        public static long SUBCATEGORY_LICENCE_LICENCE = 0000005000;
        /// <summary>
        /// Used with CATEGORY_BOOK, giving 23,606,000 and 83,606,001 to 83,606,003. 6000 lies well
        /// above every other book detail; the highest of those is 1,004, reached by the acquire
        /// codes.
        /// </summary>
        public static long SUBCATEGORY_INHOUSE_CARD = 0000006000;
        
        /// <summary>
        /// Used with CATEGORY_REPLICATION and the ASQL layer for the FULLREPLI_* codes and
        /// STOCK_NO_LICENCE, 83,957,000 to 83,957,014.
        /// </summary>
        public static long SUBCATEGORY_FULLREPLICATION = 0000007000;

        #region static codes (3 mio)
        /// <summary>
        /// Example: 20,000,000 + 3,000,000 + 600,000 + 6,000 = 23,606,000. This is both the
        /// registry key and the resource name for the long text.
        /// </summary>
        public static CodeDefinition INHOUSECARD_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_INHOUSE_CARD);
        /// <summary>
        /// 83,606,001. The three failures differ only in the last detail, 1 to 3.
        /// </summary>
        public static CodeDefinition INHOUSECARD_NOTACTIVE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_INHOUSE_CARD + 1);
        public static CodeDefinition INHOUSECARD_NOT_ENOUGH_DEPOSIT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_INHOUSE_CARD + 2);
        public static CodeDefinition INHOUSECARD_PAYMENT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_INHOUSE_CARD + 3);

        /// <summary>
        /// 23,805,000. The four warnings below add 1 to 4 and keep the same layer and category.
        /// </summary>
        public static CodeDefinition LICENCE_CONFIRMED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_LICENCE + SUBCATEGORY_LICENCE_LICENCE);
        /// <summary>
        /// Example: 50,000,000 + 3,000,000 + 800,000 + 5,000 + 1 = 53,805,001. The leading 5 marks
        /// a warning.
        /// </summary>
        public static CodeDefinition LICENCE_NOTSET = new CodeDefinition(SEVERITY_WARN + APPLAYER_ASQL + CATEGORY_LICENCE + SUBCATEGORY_LICENCE_LICENCE + 1);
        public static CodeDefinition LICENCE_WATCHLISTED = new CodeDefinition(SEVERITY_WARN + APPLAYER_ASQL + CATEGORY_LICENCE + SUBCATEGORY_LICENCE_LICENCE + 2);
        public static CodeDefinition LICENCE_UNTRUSTED = new CodeDefinition(SEVERITY_WARN + APPLAYER_ASQL + CATEGORY_LICENCE + SUBCATEGORY_LICENCE_LICENCE + 3);
        public static CodeDefinition LICENCE_REJECTED = new CodeDefinition(SEVERITY_WARN + APPLAYER_ASQL + CATEGORY_LICENCE + SUBCATEGORY_LICENCE_LICENCE + 4);


        /// <summary>
        /// Every group here is zero, so the whole code is the severity alone: 20,000,000.
        /// </summary>
        public static CodeDefinition OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_NONE + CATEGORY_NONE + SUBCATEGORY_NONE_NONE + ID_NONE);
        
        /// <summary>
        /// Example: 80,000,000 + 1 = 80,000,001. The codes up to SESSION_BLOCKED differ only in
        /// this last detail number.
        /// </summary>
        public static CodeDefinition UNKNOWN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_NONE + CATEGORY_NONE + SUBCATEGORY_NONE_NONE + 1);
        /// <summary>
        /// 80,000,002. Like its neighbours, this code adds its detail inline instead of taking it
        /// from the ID constants.
        /// </summary>
        public static CodeDefinition UNKNOWN_COMMAND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_NONE + CATEGORY_NONE + SUBCATEGORY_NONE_NONE + 2);

        /// <summary>
        /// 80,000,003. The counterpart CONNECTION_ALIVE uses a different detail (4) and info
        /// severity, giving 20,000,004.
        /// </summary>
        public static CodeDefinition CONNECTION_DEAD = new CodeDefinition(SEVERITY_FAIL + APPLAYER_NONE + CATEGORY_NONE + SUBCATEGORY_NONE_NONE + 3);
        public static CodeDefinition CONNECTION_ALIVE = new CodeDefinition(SEVERITY_INFO + APPLAYER_NONE + CATEGORY_NONE + SUBCATEGORY_NONE_NONE + 4);

        /// <summary>
        /// 80,000,005, the highest of the codes that have neither layer nor category.
        /// </summary>
        public static CodeDefinition SESSION_BLOCKED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_NONE + CATEGORY_NONE + SUBCATEGORY_NONE_NONE + 5);

        /// <summary>
        /// Example: 80,000,000 + 2,000,000 + 300,000 + 1,000 + 0 = 82,301,000. The detail IDs below
        /// add 1 to 6 on top of it.
        /// </summary>
        public static CodeDefinition ACF_DD_UNKNOWN_COMMANDO = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_DRINKDISPENSER + SUBCATEGORY_ACF_DRINKDISPENSER_NONE + ID_NONE);
        /// <summary>
        /// 82,301,002 from ID_UNKNOWNTELGRAMM. The four codes after it take IDs 3 to 6 in
        /// declaration order.
        /// </summary>
        public static CodeDefinition ACF_DD_UNKNOWN_TELEGRAMM = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_DRINKDISPENSER + SUBCATEGORY_ACF_DRINKDISPENSER_NONE + ID_UNKNOWNTELGRAMM);
        public static CodeDefinition ACF_DD_COMMANDO_NOTWRITE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_DRINKDISPENSER + SUBCATEGORY_ACF_DRINKDISPENSER_NONE + ID_DEVICEREADING);
        public static CodeDefinition ACF_DD_COMMANDO_NOTREAD = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_DRINKDISPENSER + SUBCATEGORY_ACF_DRINKDISPENSER_NONE + ID_DEVICEWRITING);
        public static CodeDefinition ACF_DD_COMMANDO_NOPOLLING = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_DRINKDISPENSER + SUBCATEGORY_ACF_DRINKDISPENSER_NONE + ID_NOPOLLING);
        public static CodeDefinition ACF_DD_DEVICE_ERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_DRINKDISPENSER + SUBCATEGORY_ACF_DRINKDISPENSER_NONE + ID_DEVICEERROR);

        /// <summary>
        /// 80,000,000 + 2,000,000 + 100,000 + 2,000 + 1 = 82,102,001.
        /// </summary>
        public static CodeDefinition ACF_DEVICECOORDINATOR_ERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_ACF + SUBCATEGORY_ACF_DEVICECOORDINATOR + ID_ILLEGALPRINTER);
        public static CodeDefinition ACF_DEVICECOORDINATOR_PRINTDOCERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ACF + CATEGORY_PRINTER + SUBCATEGORY_ACF_DEVICECOORDINATOR + ID_ILLEGALPRINTDOCUMENT);

        /// <summary>
        /// Here the detail is written inline instead of taken from an ID constant: 23,500,100 to
        /// 23,500,103. The declaration order does not follow the numbers, and the numbers are what
        /// count.
        /// </summary>
        public static CodeDefinition ACF_REGISTRATION_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_ASQL + SUBCATEGORY_ACF_NONE + 000000100);
        public static CodeDefinition ACF_USE_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_ASQL + SUBCATEGORY_ACF_NONE + 000000101);
        public static CodeDefinition ACF_LISTENING_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_ASQL + SUBCATEGORY_ACF_NONE + 000000103);
        public static CodeDefinition ACF_CONFIRM_TAN_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_ASQL + SUBCATEGORY_ACF_NONE + 000000102);

        /// <summary>
        /// 20,000,000 + 3,000,000 + 650,000 + 0 = 23,650,000. The two warnings below add 1 and 2.
        /// </summary>
        public static CodeDefinition VATCHANGEOK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_CHANGE + SUBCATEGORY_VATCHANGE);
        public static CodeDefinition VATCHANGE_NOARITCLES = new CodeDefinition(SEVERITY_WARN + APPLAYER_ASQL + CATEGORY_CHANGE + SUBCATEGORY_VATCHANGE + 1);
        public static CodeDefinition VATCHANGE_NOVATS = new CodeDefinition(SEVERITY_WARN + APPLAYER_ASQL + CATEGORY_CHANGE + SUBCATEGORY_VATCHANGE + 2);

        /// <summary>
        /// Example: 20,000,000 + 3,000,000 + 200,000 + 2,000 + 13 = 23,202,013.
        /// TERMINAL_WAITER_UNKOWN below also adds 13, but it stays distinct because its severity is
        /// 80,000,000.
        /// </summary>
        public static CodeDefinition TERMINAL_PINCREATE_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 13);
        /// <summary>
        /// 83,202,014. Together with NOPINGIVEN at 015 and TERMINAL_WAITER_INACTIVE at 016, these
        /// fill the slots after TERMINAL_WAITER_UNKOWN (013).
        /// </summary>
        public static CodeDefinition TERMINAL_PINEXIST = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 14);
        public static CodeDefinition TERMINAL_NOPINGIVEN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 15);
        /// <summary>
        /// The init info codes use details 0, 10, 11 and 13, and the failures use 1 to 8 and 12 to
        /// 16. Detail 13 is the only one used by both severities.
        /// </summary>
        public static CodeDefinition TERMINAL_INIT_LOGIN = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT);
        public static CodeDefinition TERMINAL_INIT_UNKNOWN_PIN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 1);
        public static CodeDefinition TERMINAL_INIT_UNKNOWN_WAITER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 2);
        public static CodeDefinition TERMINAL_INIT_NOT_ALLOWED_LOGIN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 3);
        public static CodeDefinition TERMINAL_INIT_NOT_ALLOWED_CHANGE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 4);
        public static CodeDefinition TERMINAL_INIT_NOT_ALLOWED_TERMINAL = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 5);
        public static CodeDefinition TERMINAL_INIT_NOT_ALLOWED_MAXLOGINS = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 6);
        public static CodeDefinition TERMINAL_UNKOWN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 7);
        public static CodeDefinition TERMINAL_INACTIVE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 8);
        public static CodeDefinition TERMINAL_INIT_LOGOUT = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 10);
        public static CodeDefinition TERMINAL_INIT_REFRESH = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 11);
        public static CodeDefinition TERMINAL_INIT_LOGOUT_FAILED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 12);
        public static CodeDefinition TERMINAL_WAITER_UNKOWN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 13);
        public static CodeDefinition TERMINAL_WAITER_INACTIVE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 16);

        /// <summary>
        /// 23,201,000. Open failures add 1 to 4, and TERMINAL_OPEN_CLOSE adds 10, giving
        /// 23,201,010.
        /// </summary>
        public static CodeDefinition TERMINAL_OPEN_OPEN = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_OPEN);
        public static CodeDefinition TERMINAL_OPEN_NO_PERMISSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_OPEN + 1);
        public static CodeDefinition TERMINAL_OPEN_NO_WAITER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_OPEN + 2);
        public static CodeDefinition TERMINAL_OPEN_INVALID_PIN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_OPEN + 3);
        public static CodeDefinition TERMINAL_OPEN_INVALID_CONFIG = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_OPEN + 4);
        public static CodeDefinition TERMINAL_OPEN_CLOSE = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_OPEN + 10);

        /// <summary>
        /// Uses the driver layer (1,000,000) rather than ASQL, so it yields 81,202,001. That keeps
        /// it apart from TERMINAL_INIT_UNKNOWN_PIN (83,202,001) even though the detail is the same.
        /// </summary>
        public static CodeDefinition TERMINAL_INVALID_PARTNERKEY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_DRIVER + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 1);
        /// <summary>
        /// 81,202,002. The layer digit keeps it apart from TERMINAL_INIT_UNKNOWN_WAITER at
        /// 83,202,002.
        /// </summary>
        public static CodeDefinition TERMINAL_INVALID_SERIALNUMBER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_DRIVER + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_INIT + 2);


        /// <summary>
        /// 80,000,000 + 3,000,000 + 200,000 + 4,000 + 100 = 83,204,100. The three info codes after
        /// it take 101 to 103.
        /// </summary>
        public static CodeDefinition TERMINAL_NOT_STARTED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_COMMON + 100);
        public static CodeDefinition TERMINAL_STARTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_COMMON + 101);
        public static CodeDefinition TERMINAL_SHUTDOWN = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_COMMON + 102);
        public static CodeDefinition TERMINAL_USED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_COMMON + 103);

        /// <summary>
        /// 23,203,000. The function info codes use details 0 to 9, 11, 18, 20, 22, 31, 32 and 100,
        /// spread over the declarations in no numeric order, so finding a free detail means reading
        /// them all.
        /// </summary>
        public static CodeDefinition FUNCTION_PERMISSION_GRANTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC);
        /// <summary>
        /// Detail 100 puts this at 23,203,100, well above every other function detail; the highest
        /// of those is 32.
        /// </summary>
        public static CodeDefinition FUNCTIONS_LISTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 100);
        public static CodeDefinition FUNCTION_TERMINAL_SHUTDOWN = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 4);
        public static CodeDefinition FUNCTION_PROFILE_CHANGED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 2);
        public static CodeDefinition FUNCTION_MONITORING_CHANGED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 11);
        public static CodeDefinition FUNCTION_DETAILS_LISTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 3);
        public static CodeDefinition FUNCTION_EXECUTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 1);
        public static CodeDefinition WAITERTEAM_ENTER_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 5);
        public static CodeDefinition WAITERTEAM_LEAVE_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 6);
        public static CodeDefinition WAITERTEAM_ROLE_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 7);
        public static CodeDefinition FUNCTION_FINANCE_STATUS = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 8);
        public static CodeDefinition DELAYED_BONS_PRINTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 9);
        /// <summary>
        /// 23,203,020. VOUCHER_NOTAVAILABLE uses the same detail with fail severity: 83,203,020.
        /// </summary>
        public static CodeDefinition FUNC_DOCUMENTS_LISTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 20);

        /// <summary>
        /// 23,203,022. VOUCHER_CREATED_FAILED uses the same detail as 83,203,022.
        /// </summary>
        public static CodeDefinition FUNC_DOCUMENT_OPENED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 22);

        /// <summary>
        /// 83,203,021. VOUCHER_CREATED also uses 21 but adds no severity, giving 3,203,021, so the
        /// two still differ.
        /// </summary>
        public static CodeDefinition FUNC_NO_BUSINESS_FOUND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 21);

        public static CodeDefinition FUNC_NOT_MY_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 23);

        public static CodeDefinition FUNC_NOT_POSSIBLE_VOUCHER_VALUE_TO_SMALL = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 28);

        /// <summary>
        /// 23,203,031, and 23,203,032 for the takeover code below. No failure in this group uses 31
        /// or 32.
        /// </summary>
        public static CodeDefinition FUNC_TABLE_HANDOVER_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 31);

        public static CodeDefinition FUNC_TABLE_TAKEOVER_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 32);


        /// <summary>
        /// The failure details here reuse the numbers of the info codes above, for example 1 in
        /// both FUNCTION_EXECUTED and this code. Only the severity digit separates them: 23,203,001
        /// versus 83,203,001.
        /// </summary>
        public static CodeDefinition FUNCTION_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 1);
        public static CodeDefinition FUNCTION_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 2);
        public static CodeDefinition FUNCTION_NO_PERMISSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 3);
        public static CodeDefinition FUNCTION_WAITER_FIX_ASSIGNED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 4);
        public static CodeDefinition FUNCTION_PROFILE_UNKNOWN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 5);
        public static CodeDefinition FUNCTION_NUMBER_UNKNOWN = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 6);
        public static CodeDefinition FUNCTION_NO_DOCUMENT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 7);
        public static CodeDefinition WAITERTEAM_LEAVE_NOTOK = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 8);
        public static CodeDefinition WAITERTEAM_ENTER_NOTOK = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 9);
        public static CodeDefinition WAITERTEAM_ROLE_NOTOK = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 10);
        public static CodeDefinition WAITERTEAM_NOT_IN_TEAM = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 11);
        public static CodeDefinition NO_PAGERNUMBER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 12);
        public static CodeDefinition NO_ARTICLES_FORPAGER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 13);
        public static CodeDefinition PAGERNUMBER_ALREADY_SET = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 14);
        public static CodeDefinition PAGERNUMBER_ALREADY_SET_OTHER_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 15);
        /// <summary>
        /// 83,203,016. Details 17 and 19 to 28 continue the failures, and 18 is taken by the info
        /// code VOUCHER_GETBALANCE.
        /// </summary>
        public static CodeDefinition FUNCTION_INVALID_PARAMETER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 16);
        public static CodeDefinition VOUCHER_BALANCE_ZERO = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 17);
        /// <summary>
        /// An info code inside a run of failures: 23,203,018. No failure in the group uses 18.
        /// </summary>
        public static CodeDefinition VOUCHER_GETBALANCE = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 18);
        public static CodeDefinition VOUCHER_SERVERERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 19);
        public static CodeDefinition VOUCHER_NOTAVAILABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 20);
        /// <summary>
        /// SEVERITY_NONE adds nothing, so this code is 3,203,021 and has seven digits rather than
        /// eight.
        /// </summary>
        public static CodeDefinition VOUCHER_CREATED = new CodeDefinition(SEVERITY_NONE + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 21);
        public static CodeDefinition VOUCHER_CREATED_FAILED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 22);
        public static CodeDefinition WAITER_INTEAM_ALREADY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 24);
        public static CodeDefinition NO_OTHERWAITER_LOGGED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 25);
        public static CodeDefinition NUMBER_INVALID = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 26);
        public static CodeDefinition NO_ARTICLES_FOR_NUMBER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 27);
        /// <summary>
        /// 83,203,030, the highest failure detail in the function group.
        /// </summary>
        public static CodeDefinition RESERVATION_ONTABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_TERMINAL_FUNC + 30);


        /// <summary>
        /// 20,000,000 + 3,000,000 + 200,000 + 130 = 23,200,130, which lies below the open
        /// subcategory base 201,000 in the lower digits. The failure adds 1 and reaches 83,200,131.
        /// </summary>
        public static CodeDefinition ELPAY_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_FINANCE_ELPAY);
        public static CodeDefinition ELPAY_FAILURE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TERMINAL + SUBCATEGORY_FINANCE_ELPAY + 1);

        /// <summary>
        /// 23,700,000, the lowest code in the table category.
        /// </summary>
        public static CodeDefinition TABLE_OPEN_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN);
        /// <summary>
        /// TABLE_LIST_OK and TABLE_OPEN_INVALID_SESSION both add 1 and differ only in severity. The
        /// same pattern repeats in the finance, bill and room groups.
        /// </summary>
        public static CodeDefinition TABLE_LIST_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 1);
        public static CodeDefinition TABLE_OPEN_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 1);
        public static CodeDefinition TABLE_OPEN_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 2);
        public static CodeDefinition TABLE_OPEN_REQUIRED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 3);
        public static CodeDefinition TABLE_OPEN_BLOCKED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 4);
        /// <summary>
        /// 83,700,006. The table-open failures use details 1 to 4, 6 and 9 here, and 7 and 8
        /// further down.
        /// </summary>
        public static CodeDefinition TABLE_VOUCHER_NOT_FOUND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 6);
        public static CodeDefinition TABLE_FACTOR_BALANCE_TO_HIGH = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 9);

        /// <summary>
        /// This code borrows the terminal subcategory (3000) inside the table category: 80,000,000
        /// + 3,000,000 + 700,000 + 3,000 + 1 = 83,703,001.
        /// </summary>
        public static CodeDefinition TABLE_NO_ARTICLES = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TERMINAL_FUNC + 1);
        /// <summary>
        /// This and the next two codes give 83,703,002 to 83,703,004, all failures under the
        /// borrowed 3000 base.
        /// </summary>
        public static CodeDefinition TABLE_NO_ARTICLES_NO_SORTORDER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TERMINAL_FUNC + 2); 
        public static CodeDefinition INFO_SORTDOC_NOTFOUND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TERMINAL_FUNC + 3);
        public static CodeDefinition WRONG_STATE_SORTDIC = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TERMINAL_FUNC + 4);
        /// <summary>
        /// These info codes share details 3 and 4 with TABLE_OPEN_REQUIRED and TABLE_OPEN_BLOCKED:
        /// 23,700,003 against 83,700,003, and 23,700,004 against 83,700,004.
        /// </summary>
        public static CodeDefinition TABLE_GET_CHANGEBALANCE = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 3);
        public static CodeDefinition TABLE_GET_CHANGEENDBALANCE = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 4);
        public static CodeDefinition TABLE_GET_CHANGEBALANCE_SETALREADY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 7);
        public static CodeDefinition TABLE_GET_CHANGEENDBALANCE_SETALREADY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_OPEN + 8);

        public static CodeDefinition TABLE_INFO_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_INFO);
        public static CodeDefinition TABLE_INFO_LIST_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_INFO + 1);

        /// <summary>
        /// 23,700,010. Split failures add 1 to 8 and end at 83,700,018, below the set-address base
        /// 20.
        /// </summary>
        public static CodeDefinition TABLE_SPLIT_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT);
        public static CodeDefinition TABLE_SPLIT_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 1);
        public static CodeDefinition TABLE_SPLIT_INVALID_FINANCE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 2);
        public static CodeDefinition TABLE_SPLIT_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 3);
        public static CodeDefinition TABLE_SPLIT_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 4);
        public static CodeDefinition ARTICLE_SPLIT_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 5);
        public static CodeDefinition TABLE_SPLIT_NOT_ALLOWED_VOUCHER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 6);
        public static CodeDefinition ARTICLE_SPLIT_NOT_ALLOWED_VOUCHER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 7);
        public static CodeDefinition TABLE_SPLIT_NOT_ALLOWED_INHOUSE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SPLIT + 8);

        /// <summary>
        /// 23,700,020, with failures at 83,700,021 and 83,700,022.
        /// </summary>
        public static CodeDefinition TABLE_SETADDRESS_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SETADDRESS);
        public static CodeDefinition TABLE_SETADDRESS_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SETADDRESS + 1);
        public static CodeDefinition TABLE_SETADDRESS_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_SETADDRESS + 2);

        /// <summary>
        /// 23,700,030, with failures at 83,700,031 and 83,700,032.
        /// </summary>
        public static CodeDefinition TABLE_TAKEAWAY_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_TAKEAWAY);
        public static CodeDefinition TABLE_TAKEAWAY_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_TAKEAWAY + 1);
        public static CodeDefinition TABLE_TAKEAWAY_TABLE_CLOSED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_TABLE_TAKEAWAY + 2);

        /// <summary>
        /// 23,700,040, with failures at 83,700,041 and 83,700,042.
        /// </summary>
        public static CodeDefinition TABLE_REFRESH_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_REFRESH);
        public static CodeDefinition TABLE_REFRESH_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_REFRESH + 1);
        public static CodeDefinition TABLE_REFRESH_TABLE_CLOSED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_REFRESH + 2);

        /// <summary>
        /// 23,700,050. The close failure is 83,700,051.
        /// </summary>
        public static CodeDefinition TABLE_CLOSE_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_CLOSE);
        public static CodeDefinition TABLE_CLOSE_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_CLOSE + 1);

        public static CodeDefinition MONITOR_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_MONITOR + SUBCATEGORY_MONITOR);
        public static CodeDefinition MONITOR_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_MONITOR + SUBCATEGORY_MONITOR + 1);
        public static CodeDefinition MONITOR_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_MONITOR + SUBCATEGORY_MONITOR + 2);
        public static CodeDefinition MONITOR_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_MONITOR + SUBCATEGORY_MONITOR + 3);

        /// <summary>
        /// Detail 10 is added to subcategory 0: 20,000,000 + 3,000,000 + 850,000 + 10 = 23,850,010.
        /// </summary>
        public static CodeDefinition STOCK_PRINT_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_STOCK + SUBCATEGORY_STOCKPRINT + 10);
        public static CodeDefinition STOCK_PRINT_NO_LAGER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_STOCK + SUBCATEGORY_STOCKPRINT + 11);
        public static CodeDefinition STOCK_PRINT_INVALID_GROUP = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_STOCK + SUBCATEGORY_STOCKPRINT + 12);
        public static CodeDefinition STOCK_ISMAIN_LAGER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_STOCK + SUBCATEGORY_STOCKPRINT + 13);
        public static CodeDefinition STOCK_AUTOORDER_NOARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_STOCK + SUBCATEGORY_STOCKPRINT + 14);
        public static CodeDefinition STOCK_NOPRINTER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_STOCK + SUBCATEGORY_STOCKPRINT + 15);

        /// <summary>
        /// 23,600,000, the lowest code in the booking category.
        /// </summary>
        public static CodeDefinition ARTICLE_BOOK_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK);
        public static CodeDefinition ARTICLE_BOOK_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 1);
        public static CodeDefinition ARTICLE_BOOK_UNKNOWN_ARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 2);
        public static CodeDefinition ARTICLE_BOOK_UNKNOWN_FINANCE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 3);
        public static CodeDefinition ARTICLE_BOOK_NO_PRICE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 4);
        public static CodeDefinition ARTICLE_BOOK_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 5);
        public static CodeDefinition ARTICLE_BOOK_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 6);
        public static CodeDefinition ARTICLE_BOOK_NOT_AVAILABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 7);
        public static CodeDefinition ARTICLE_BOOK_NO_COURSE_COMPILATION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 8);
        public static CodeDefinition ARTICLE_BOOK_TABLE_CLOSED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 9);
        public static CodeDefinition ARTICLE_BOOK_SYSTEM_PRICELVELS_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 10);
        public static CodeDefinition ARTICLE_BOOK_OPEN_PRICE_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 11);
        public static CodeDefinition ARTICLE_BOOK_ZERO_PRICE_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 12);
        public static CodeDefinition ARTICLE_BOOK_NO_OPEN_PRICE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 13);
        public static CodeDefinition ARTICLE_BOOK_MAXOPENPRICE_EXCEEDED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 14);
        public static CodeDefinition ARTICLE_BOOK_LOCKED_ARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 15);
        public static CodeDefinition ARTICLE_BOOK_CAPTIVE_SUPPLY_RESTRICTIONS = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 16);
        public static CodeDefinition ARTICLE_BOOK_NEGATIVE_COUNT_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 17);
        public static CodeDefinition ARTICLE_BOOK_MAXCOUNT_EXCEEDED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 18);
        public static CodeDefinition ARTICLE_BOOK_NOT_CAPTIVE_SUPPLY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 19);
        public static CodeDefinition ARTICLE_BOOK_NO_WEIGHTING_ARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 20);
        public static CodeDefinition ARTICLE_BOOK_MAXWEIGHT_EXCEEDED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 21);
        public static CodeDefinition ARTICLE_BOOK_TENDER_ARTICLE_NOT_FOUND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 22);
        public static CodeDefinition ARTICLE_BOOK_NOT_AFTER_FINANCE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 23);
        public static CodeDefinition ARTICLE_BOOK_NEGATIVE_OPEN_PRICE_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 24);
        public static CodeDefinition ARTICLE_BOOK_NEED_NUMBER_PERSONS = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 25);

        public static CodeDefinition NOARTICLESFORMENUCARD = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 26);

        public static CodeDefinition ARTICLE_BOOK_NEED_NUMBER_PAGER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 27);
        public static CodeDefinition ARTICLE_CANCEL_NOT_AFTER_FINANCE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 28);
        public static CodeDefinition ARTICLE_BOOK_NOT_AFTER_SPLIT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 29);

        /// <summary>
        /// 83,600,030. Failure details 30 to 33 overlap the search-list info codes 23,600,030 to
        /// 23,600,033 in number. The next failure in this category above 33 is ARIICLE_IS_COURSE at
        /// 83,600,049.
        /// </summary>
        public static CodeDefinition TENDER_BOOK_NEGATIVE_NOTALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 30);
        public static CodeDefinition ARTICLE_UPDATE_NOTENDER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 31);
        public static CodeDefinition ARTICLE_BOOK_TENDER_WRONG_COUNT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 32);
        public static CodeDefinition ARTICLE_BOOK_VOUCHER_NOT_ENOUGH_DEPOSIT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK + 33);

        /// <summary>
        /// 23,600,001. It shares detail 1 with ARTICLE_BOOK_INVALID_SESSION at 83,600,001.
        /// </summary>
        public static CodeDefinition ARTICLE_BOOK_COURSE_COMPILATION = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_COURSE_COMPILATION);
        /// <summary>
        /// 001000 is just 1000, so this code is 80,000,000 + 3,000,000 + 600,000 + 1 + 1,000 =
        /// 83,601,001. It stays below the 50,000 subcategory limit.
        /// </summary>
        public static CodeDefinition ARTICLE_BOOK_NOACQUIREARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_COURSE_COMPILATION + 001000);
        /// <summary>
        /// 001001 reads as decimal 1,001, so this is 80,000,000 + 3,000,000 + 600,000 + 1 + 1,001 =
        /// 83,601,002.
        /// </summary>
        public static CodeDefinition ARTICLE_BOOK_ACQUIREARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_COURSE_COMPILATION + 001001);
        public static CodeDefinition ARTICLE_AQUIRE_TO_MENU = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_COURSE_COMPILATION + 001002);
        /// <summary>
        /// 83,601,004, the highest sum among the acquire codes.
        /// </summary>
        public static CodeDefinition ARTICLE_AQUIRE_TO_MENU_AFTER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_COURSE_COMPILATION + 001003);

        /// <summary>
        /// 23,600,048. The tender info code below is 23,600,049.
        /// </summary>
        public static CodeDefinition ARTICLE_MENU_BOOK_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_MENU_BOOK);
        public static CodeDefinition ARTICLE_TENDER_BOOK_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_TENDER_BOOK);

        /// <summary>
        /// Same base as ARTICLE_TENDER_BOOK_OK. The fail severity alone makes it distinct:
        /// 83,600,049 versus 23,600,049.
        /// </summary>
        public static CodeDefinition ARIICLE_IS_COURSE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_TENDER_BOOK);

        /// <summary>
        /// 23,600,002. Each list code adds only its subcategory, so its detail digits equal that
        /// value: 2 here, 18 for sort order and 30 to 40 for the search lists.
        /// </summary>
        public static CodeDefinition ARTICLE_BOOK_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_MEC_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_MEC_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_MECGROUP_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_MECGROUP_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_CAT_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_CAT_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_DETAILCAT_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_DETAILCAT_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_GROSSCAT_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_GROSSCAT_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_SELLER_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SELLER_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_MEC_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_MEC_LIST);
        public static CodeDefinition ARTICLE_BOOK_MECGROUP_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_MECGROUP_LIST);
        public static CodeDefinition ARTICLE_BOOK_CAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_CAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_DETAILCAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_DETAILCAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_GROSSCAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_GROSSCAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_WAITER_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_WAITER_LIST);
        public static CodeDefinition ARTICLE_BOOK_FINANCECAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_FINANCECAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_FINANCE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_FINANCE_LIST);
        public static CodeDefinition ARTICLE_BOOK_PRICELEVEL_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_PRICELEVEL_LIST);
        public static CodeDefinition ARTICLE_BOOK_SORTORDER_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SORTORDER_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_ARTICLE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_ARTICLE_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_MEC_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_MEC_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_MECGROUP_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_MECGROUP_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_CAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_CAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_DETAILCAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_DETAILCAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_GROSSCAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_GROSSCAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_WAITER_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_WAITER_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_FINANCECAT_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_FINANCECAT_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_FINANCE_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_FINANCE_LIST);
        public static CodeDefinition ARTICLE_BOOK_SEARCH_PRICELEVEL_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_PRICELEVEL_LIST);
        /// <summary>
        /// 23,600,040. The same 40 in CATEGORY_TABLE is the refresh base, but the category digits
        /// (600,000 against 700,000) keep the two apart.
        /// </summary>
        public static CodeDefinition ARTICLE_BOOK_SEARCH_SORTORDER_LIST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_BOOK_SEARCH_SORTORDER_LIST);
        /// <summary>
        /// 23,600,050. The cancel failures below add 1 to 10.
        /// </summary>
        public static CodeDefinition ARTICLE_CANCEL_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL);
        public static CodeDefinition ARTICLE_CANCEL_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 1);
        public static CodeDefinition ARTICLE_CANCEL_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 2);
        public static CodeDefinition ARTICLE_CANCEL_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 3);
        public static CodeDefinition ARTICLE_CANCEL_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 4);
        public static CodeDefinition ARTICLE_CANCEL_INVALID_ARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 5);
        public static CodeDefinition ARTICLE_CANCEL_NOREASONS = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 6);
        /// <summary>
        /// An info code among the cancel failures: 23,600,057. No cancel failure uses 7.
        /// </summary>
        public static CodeDefinition ARTICLE_CANCEL_REASONSLISTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 7);
        public static CodeDefinition SUBTOTAL_CANCEL_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 8);
        public static CodeDefinition ARTICLE_CANCEL_LAST_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 9);
        public static CodeDefinition ARTICLE_CANCEL_FINANCE_22_23_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_CANCEL + 10);

        public static CodeDefinition ARTICLE_UPDATE_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE);
        public static CodeDefinition ARTICLE_UPDATE_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 2);
        public static CodeDefinition ARTICLE_UPDATE_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 3);

        public static CodeDefinition ARTICLE_HAS_ALREADY_CAPTIVESUPPLY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 4);
        public static CodeDefinition ARTICLE_IS_CAPITIVESUPPLY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 5);
        public static CodeDefinition ARTICLE_IS_TENDER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 6);
        public static CodeDefinition NOCAPITIVESUPPLY_AVAILABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 7);

        public static CodeDefinition ARTICLE_UPDATE_NOT_AFTER_FINANCE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 8);
        public static CodeDefinition ARTICLE_UPDATE_SORTORDER_AFTER_PRINTED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 9);
        public static CodeDefinition ARTICLE_NOT_RABATTABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 10);
        /// <summary>
        /// 001 is just 1, the same detail as the info-free gap after SUBCATEGORY_ARTICLE_UPDATE,
        /// giving 83,600,061.
        /// </summary>
        public static CodeDefinition ARTICLE_PRICE_NOOPENPRICE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 001);
        /// <summary>
        /// 83,600,160. With ARTICLE_UPDATE_NO_PERMISSION at 83,600,162, these are the only codes in
        /// the booking category that use 160 and 162.
        /// </summary>
        public static CodeDefinition ARTICLE_PRICE_NOWEIGHT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 100);
        public static CodeDefinition ARTICLE_UPDATE_NO_PERMISSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ARTICLE_UPDATE + 102);

        /// <summary>
        /// 23,600,070. The info codes below add 1 to 3 and 21 to 24.
        /// </summary>
        public static CodeDefinition FINANCE_OPEN_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN);

        /// <summary>
        /// 23,600,071. It shares detail 1 with FINANCE_OPEN_INVALID_SESSION at 83,600,071.
        /// </summary>
        public static CodeDefinition FINANCE_LIST_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 1);

        public static CodeDefinition FINANCE_OPEN_STARTED = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 2);
        public static CodeDefinition FINANCE_OPEN_PROVIDER_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 3);


        public static CodeDefinition FINANCE_OPEN_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 1);

        public static CodeDefinition FINANCE_OPEN_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 2);

        public static CodeDefinition FINANCE_OPEN_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 3);

        public static CodeDefinition FINANCE_OPEN_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 4);

        public static CodeDefinition FINANCE_OPEN_MINIMUM_SALES = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 5);

        public static CodeDefinition FINANCE_OPEN_NO_DRAWBACK = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 6);

        public static CodeDefinition FINANCE_OPEN_NOT_ENOUGH_DEPOSIT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 7);

        public static CodeDefinition FINANCE_OPEN_SERVER_NOT_REACHABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 8);

        public static CodeDefinition FINANCE_OPEN_FINANCE_ON_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 9);

        public static CodeDefinition FINANCE_OPEN_SUBTOTAL_NECESSARY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 10);

        /// <summary>
        /// 83,600,088. Details 11 to 15 have no finance-open failure.
        /// </summary>
        public static CodeDefinition FINANCE_OPEN_SERVICEPROVIDER_MISSINGPARAM = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 18);

        /// <summary>
        /// This is the only finance-open code that uses CATEGORY_FINANCE (550,000) instead of
        /// CATEGORY_BOOK, giving 83,550,071.
        /// </summary>
        public static CodeDefinition FINANCE_OPEN_PRICE2SET = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_FINANCE + SUBCATEGORY_FINANCE_OPEN + 1);
        /// <summary>
        /// 83,600,089, back in CATEGORY_BOOK right after the one code that uses the finance
        /// category.
        /// </summary>
        public static CodeDefinition FINANCE_OPEN_SELECTSITE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 19);

        /// <summary>
        /// 83,600,090. It matches FINANCE_ABORT_OK (23,600,090) in everything but severity.
        /// </summary>
        public static CodeDefinition FINANCE_CHANGE_NOT_POSSIBLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 20);

        /// <summary>
        /// 83,600,094. ARTICLE_BOOK_NEED_NUMBER_PERSONS_INFO also adds 24 and gives 23,600,094.
        /// </summary>
        public static CodeDefinition FINANCE_OPEN_ELPAY_NO_BILLNUMBER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 24);

        public static CodeDefinition FINANCE_CHANGE_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 21);
        public static CodeDefinition FINANCE_OPEN_BALANCE_ZERO = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 22);
        public static CodeDefinition FINANCE_COVER_CHARGE_IGNORE = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 23);
        public static CodeDefinition ARTICLE_BOOK_NEED_NUMBER_PERSONS_INFO = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 24);

        /// <summary>
        /// Detail 100 gives 83,600,170, the highest finance-open code.
        /// </summary>
        public static CodeDefinition FINANCE_VOUCHER_LIMIT_ON_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 100);

        /// <summary>
        /// 80,000,000 + 3,000,000 + 600,000 + 130 + 1 = 83,600,131. The other delete and update
        /// codes follow at 132 to 134.
        /// </summary>
        public static CodeDefinition FINANCE_DELETE_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_DELETE + 1);

        public static CodeDefinition FINANCE_DELETE_WAITER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_DELETE + 2);
        public static CodeDefinition FINANCE_DELETE_VOCHER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_DELETE + 3);
        public static CodeDefinition FINANCE_UPDATE_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_DELETE + 4);


        /// <summary>
        /// This and the next code give 83,600,086 and 83,600,087. They are declared after the
        /// delete group, but their numbers fall inside finance open.
        /// </summary>
        public static CodeDefinition FINANCE_CAPTIVE_SUPPLY_RESTRICTION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 16);
        public static CodeDefinition FINANCE_OPEN_MIXED_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_OPEN + 17);

        /// <summary>
        /// 23,600,080. The five close failures take 81 to 85.
        /// </summary>
        public static CodeDefinition FINANCE_CLOSE_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_CLOSE);
        public static CodeDefinition FINANCE_CLOSE_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_CLOSE + 1);
        public static CodeDefinition FINANCE_CLOSE_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_CLOSE + 2);
        public static CodeDefinition FINANCE_CLOSE_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_CLOSE + 3);
        public static CodeDefinition FINANCE_CLOSE_RESTRICTED_FINANCE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_CLOSE + 4);
        public static CodeDefinition FINANCE_CLOSE_SUBTOTAL_NECESSARY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_CLOSE + 5);

        /// <summary>
        /// 23,600,090. The abort failures add 1 and 2.
        /// </summary>
        public static CodeDefinition FINANCE_ABORT_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_ABORT);
        public static CodeDefinition FINANCE_ABORT_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_ABORT + 1);
        public static CodeDefinition FINANCE_ABORT_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_FINANCE_ABORT + 2);

        /// <summary>
        /// 23,600,100. The list info code adds 1 and the failures add 1 to 5.
        /// </summary>
        public static CodeDefinition BILL_PRINT_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_BILL_PRINT);
        public static CodeDefinition BILL_LIST_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_BILL_PRINT + 1);
        public static CodeDefinition BILL_PRINT_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_BILL_PRINT + 1);
        public static CodeDefinition BILL_PRINT_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_BILL_PRINT + 2);
        public static CodeDefinition BILL_PRINT_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_BILL_PRINT + 3);
        public static CodeDefinition BILL_PRINT_EMPTY_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_BILL_PRINT + 4);
        public static CodeDefinition BILL_INTERIM_NOT_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_BILL_PRINT + 5);


        /// <summary>
        /// 23,600,110. The four room info codes use bases 110 to 113 with no added detail.
        /// </summary>
        public static CodeDefinition ROOM_OPEN_HOTELINTERFACE_LIST_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN_HOTELINTERFACE_LIST);
        public static CodeDefinition ROOM_OPEN_ROOM_LIST_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN_ROOM_LIST);
        public static CodeDefinition ROOM_OPEN_GUEST_LIST_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN_GUEST_LIST);
        public static CodeDefinition ROOM_OPEN_FIDELIO_REQUEST = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN_FIDLEIO_REQUEST);

        /// <summary>
        /// 83,600,111. The room failures continue one detail at a time up to 83,600,123.
        /// </summary>
        public static CodeDefinition ROOM_OPEN_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 1);
        public static CodeDefinition ROOM_OPEN_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 2);
        public static CodeDefinition ROOM_OPEN_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 3);
        public static CodeDefinition ROOM_OPEN_NOT_ENOUGH_DEPOSIT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 4);

        public static CodeDefinition ROOM_OPEN_SERVER_NOT_REACHABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 5);
        public static CodeDefinition ROOM_OPEN_BOOKINGPATH_NOT_AVAILABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 6);
        public static CodeDefinition ROOM_NO_ARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 7);
        public static CodeDefinition ROOM_FIDELIO_BOOKINGLINE_ERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 8);
        public static CodeDefinition ROOM_FIDELIO_ERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 9);
        public static CodeDefinition ROOM_FIDELIO_STORNO_DOESNT_MATCH = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 10);
        public static CodeDefinition ROOM_FIDELIO_STORNO_NO_INFOS = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 11);
        public static CodeDefinition ROOM_FIDELIO_CREDIT_LIMIT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 12);
        public static CodeDefinition ROOM_FIDELIO_NO_POST = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BOOK + SUBCATEGORY_ROOM_OPEN + 13);

        /// <summary>
        /// 20,000,000 + 3,000,000 + 300,000 + 0 = 23,300,000.
        /// </summary>
        public static CodeDefinition DD_DEBIT_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_DRINKDISPENSER + SUBCATEGORY_DD_DEBIT);
        public static CodeDefinition DD_DEBIT_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_DRINKDISPENSER + SUBCATEGORY_DD_DEBIT + 1);
        public static CodeDefinition DD_DEBIT_INVALID_WAITER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_DRINKDISPENSER + SUBCATEGORY_DD_DEBIT + 2);
        public static CodeDefinition DD_DEBIT_INVALID_ARTICLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_DRINKDISPENSER + SUBCATEGORY_DD_DEBIT + 3);
        public static CodeDefinition DD_DEBIT_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_DRINKDISPENSER + SUBCATEGORY_DD_DEBIT + 4);
        /// <summary>
        /// 23,800,000, with failures at 83,800,001 to 83,800,004.
        /// </summary>
        public static CodeDefinition BUSINESS_CLOSE_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_BUSINESS + SUBCATEGORY_BUSINESS_CLOSE);
        public static CodeDefinition BUSINESS_CLOSE_INVALID_INPUT = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BUSINESS + SUBCATEGORY_BUSINESS_CLOSE + 1);
        public static CodeDefinition CLOSE_BUSINESS_ACTIVE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BUSINESS + SUBCATEGORY_BUSINESS_CLOSE + 2);
        public static CodeDefinition CLOSE_BUSINESS_WRONGDATE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BUSINESS + SUBCATEGORY_BUSINESS_CLOSE + 3);
        public static CodeDefinition CLOSE_BUSINESS_ERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_BUSINESS + SUBCATEGORY_BUSINESS_CLOSE + 4);

        /// <summary>
        /// Example: 80,000,000 + 1,000,000 + 900,000 + 4 + 2 = 81,900,006.
        /// </summary>
        public static CodeDefinition HERMES_COUPON_INVALID_FILE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_DRIVER + CATEGORY_PERIPHERY + SUBCATEGORY_HERMES_FILE + 2);
        
        /// <summary>
        /// Example: 80,000,000 + 4,000,000 + 950,000 + 0 + 1 = 84,950,001. The import and export
        /// codes instead add a 1000 or 2000 step before the detail.
        /// </summary>
        public static CodeDefinition REPLICATION_UNKNOWN_FAILURE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_REPLICATION + CATEGORY_REPLICATION +  SUBCATEGORY_REPLICATION + 000000001);
        /// <summary>
        /// 84,950,002. REPLICATION_NO_PERMISSION below is 84,950,003.
        /// </summary>
        public static CodeDefinition REPLICATION_INVALID_AUTH = new CodeDefinition(SEVERITY_FAIL + APPLAYER_REPLICATION + CATEGORY_REPLICATION + SUBCATEGORY_REPLICATION + 000000002);
        public static CodeDefinition REPLICATION_NO_PERMISSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_REPLICATION + CATEGORY_REPLICATION + SUBCATEGORY_REPLICATION + 000000003);
        /// <summary>
        /// 24,951,001, the info code on the full-import base.
        /// </summary>
        public static CodeDefinition REPLICATION_IMPORT_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_REPLICATION + CATEGORY_REPLICATION + SUBCATEGORY_REPLICATION_FULL_IMPORT + 000000001);
        public static CodeDefinition REPLICATION_EXPORT_OKAY = new CodeDefinition(SEVERITY_INFO + APPLAYER_REPLICATION + CATEGORY_REPLICATION + SUBCATEGORY_REPLICATION_FULL_EXPORT + 000000001);

        /// <summary>
        /// 23,700,045.
        /// </summary>
        public static CodeDefinition DEBITOR_ASSIGN_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR);
        /// <summary>
        /// Detail 10 gives 23,700,055, above SUBCATEGORY_CLOSE at 50. No table-close code uses 55,
        /// so the sum is distinct.
        /// </summary>
        public static CodeDefinition DEBITOR_UNASSIGN_OK = new CodeDefinition(SEVERITY_INFO + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 10);
        public static CodeDefinition DEBITOR_ASSIGN_INVALID_SESSION = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 1);
        public static CodeDefinition DEBITOR_ASSIGN_INVALID_TABLE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 2);
        public static CodeDefinition DEBITOR_ASSIGN_ALREADYSET = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 3);
        public static CodeDefinition DEBITOR_NOTFOUND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 4);
        public static CodeDefinition DEBITOR_NOT_EVEN_ONE_FOUND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 5);
        /// <summary>
        /// 83,700,053. DEBITOR_ERROR below is 83,700,052, declared out of numeric order.
        /// </summary>
        public static CodeDefinition DEBITOR_NO_NAME = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 8);
        public static CodeDefinition DEBITOR_ERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_TABLE + SUBCATEGORY_DEBITOR + 7);

        /// <summary>
        /// Uses the ASQL layer inside the replication category, so these codes start at 83,957,000
        /// and cannot collide with the 84,95x,xxx codes of the replication layer.
        /// </summary>
        public static CodeDefinition FULLREPLI_NUMBER_RESERVED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION);
        /// <summary>
        /// 83,957,001. The list continues one detail at a time up to 83,957,013.
        /// </summary>
        public static CodeDefinition FULLREPLI_SAME_FIELD = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 1);
        public static CodeDefinition FULLREPLI_SAME_NUMBER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 2);
        public static CodeDefinition FULLREPLI_NO_VALID_NUMBER = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 3);
        public static CodeDefinition FULLREPLI_INVALID_TYPE_ONLY_ALLOWED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 4);
        public static CodeDefinition FULLREPLI_INVALID_TYPE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 5);
        public static CodeDefinition FULLREPLI_NO_DELETE_IMPLEMENTED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 6);
        public static CodeDefinition FULLREPLI_ONLY_ONE_MAIN_SUPERSTOCK = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 7);
        public static CodeDefinition FULLREPLI_FIELD_MANDATORY = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 8);
        public static CodeDefinition FULLREPLI_NOT_SUPPORTED = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 9);
        public static CodeDefinition FULLREPLI_LOCKED_INACTIV = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 10);
        public static CodeDefinition FULLREPLI_ALREADY_UNDER_CONTROL = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 11);
        public static CodeDefinition FULLREPLI_ARTICLE_MECCODES_NOT_FOUND = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 12);
        public static CodeDefinition FULLREPLI_ERROR = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 13);
        /// <summary>
        /// 83,957,014. It sits with the FULLREPLI_* codes in the replication category rather than
        /// in CATEGORY_STOCK.
        /// </summary>
        public static CodeDefinition STOCK_NO_LICENCE = new CodeDefinition(SEVERITY_FAIL + APPLAYER_ASQL + CATEGORY_REPLICATION + SUBCATEGORY_FULLREPLICATION + 14);
        #endregion
        /// <summary>
        /// Builds a plain-text listing with one "code: long text" entry per registered code. Only
        /// first registrations are listed, because duplicates never enter Registry. A null locale
        /// falls through to the current culture inside GetText.
        /// </summary>
        public static string GetDocumentation(System.Globalization.CultureInfo locale = null)
        {
            // The whole listing is built in memory. The builder is local, so concurrent calls
            // share no state, and this method only reads Registry.
            StringBuilder DocString = new StringBuilder();

            // Lines end with "\n" whatever Environment.NewLine is, so the output has the same line
            // endings on every platform.
            DocString.Append("code: text\n");
            DocString.Append("----------\n");
            // Dictionary enumeration order is not part of its contract, so the listing order
            // should not be relied on as sorted or as declaration order.
            foreach (string ruleKey in Registry.Keys)
            {
                CodeDefinition rule;
                // Always succeeds, because the key comes from the same dictionary's key set and
                // nothing removes entries.
                Registry.TryGetValue(ruleKey, out rule);
                // If a code has no long-text resource, GetText passes a null format to
                // string.Format only when parameters are given. No parameters are given here, so a
                // missing entry appears as an empty text after the colon.
                DocString.Append(rule.ToString() + ": " + rule.GetLongText(locale) + "\n\n");
            }

            // Every entry ends with two newlines, so the text ends with a blank line. The header
            // alone would come back only for an empty Registry, which cannot happen once the
            // static codes exist.
            return DocString.ToString();
        }
        /// <summary>
        /// Decimal text of the summed code. It serves as the registry key and as the resource name,
        /// with "_short" appended for the short text.
        /// </summary>
        string code;
        /// <summary>
        /// Only the static fields above call this constructor, during type initialization, so
        /// Registry is filled once before any other member runs.
        /// </summary>
        private CodeDefinition(long amacode)
        {
            // long.ToString() with no format gives plain digits without group separators or
            // leading zeros, so FINANCE_OPEN_OK becomes "23600070" and a code with no severity has
            // seven characters.
            code = amacode.ToString();
            // A second code with the same sum is still created and usable, but it is not
            // registered. It shares resource texts with the first one and does not appear in
            // GetDocumentation.
            if (Registry.ContainsKey(code))
            {
                // A duplicate sum is reported on standard output instead of by an exception, so
                // type initialization continues and the class stays usable.
                System.Console.WriteLine("Code " + code + " bereits vorhanden ");
                // The duplicate is still held by its own static field. The class does not override
                // Equals, so it and the registered instance compare unequal by reference even
                // though ToString returns the same text.
                return;
            }
            // The ContainsKey check above means Add never meets an existing key here.
            Registry.Add(code, this);
        }

        /// <summary>
        /// Looks up the resource entry named by key in the given culture, falling back through
        /// parent cultures as ResourceManager does. It returns null if no culture has the entry.
        /// </summary>
        private string GetText(System.Globalization.CultureInfo locale, string key, object[] params1)
        {
            // A null locale is replaced by CurrentCulture, the formatting culture, not
            // CurrentUICulture, so the resource language then follows the thread's regional
            // setting.
            if (null == locale) locale = System.Globalization.CultureInfo.CurrentCulture;
            // A new ResourceManager is created on every call. The base name must match the
            // embedded resource name in this assembly, or GetString throws
            // MissingManifestResourceException.
            System.Resources.ResourceManager CodeDefinitionResourceManager = new System.Resources.ResourceManager("quaridex.Properties.CodeDefinition", System.Reflection.Assembly.GetExecutingAssembly());
            // Resource names are matched exactly, for example "23600070" for the long text and
            // "23600070_short" for the short one. ResourceManager ignores case only when its
            // IgnoreCase property is set, and it is not set here.
            string text = CodeDefinitionResourceManager.GetString(key, locale);
            // Placeholders such as {0} are filled only when arguments are passed, so a text
            // containing literal braces is safe when no arguments are given. With arguments, a
            // missing resource gives a null format and string.Format throws ArgumentNullException.
            if (null != params1 && params1.Length > 0)
            {
                // string.Format is called without a format provider, so numbers and dates among
                // the arguments use the thread's current culture, not locale. For example, 1.5
                // prints as "1,5" when the current culture uses a decimal comma.
                text = string.Format(text, params1);
            }
            // The result is the raw resource text, the formatted text, or null when no culture
            // holds the key. With no arguments, placeholders such as {0} come back unfilled.
            return text;
        }
        /// <summary>
        /// The short text lives under the key code + "_short", for example "83202001_short".
        /// </summary>
        public string GetShortText(System.Globalization.CultureInfo locale, params object[] params1)
        {
            // Calling GetShortText(locale) with no extra arguments passes an empty array, which
            // skips formatting. An explicit null array is accepted too, because GetText checks for
            // null first.
            return GetText(locale, code + "_short", params1);
        }
        /// <summary>
        /// The long text uses the bare code as its resource key, for example "83202001".
        /// </summary>
        public string GetLongText(System.Globalization.CultureInfo locale, params object[] params1)
        {
            // GetDocumentation calls this with no arguments, so any placeholders in long texts
            // show in the listing as written.
            return GetText(locale, code, params1);
        }

        /// <summary>
        /// The argument is a string, and strings ignore format specifiers. D8 therefore has no
        /// effect, and the result is the code text unchanged: "20000000" for OKAY and "3203021" for
        /// VOUCHER_CREATED.
        /// </summary>
        public override string ToString()
        {
            // The text returned is also the registry key and the long-text resource name, so each
            // GetDocumentation entry begins with the string used for its lookup.
            return string.Format("{0:D8}", code);
        }
    }
}
