/*
 * Turns booking and master-data records into named JsonSection objects, each holding a list of
 * JsonDataset rows. Table sections are built from TableHeaderDTO and TableDataDTO records, and
 * table summaries read waiter and booking rows through the DAO singletons. The list builders map
 * mec groups, mec codes, tenders, articles, finance categories and types, waiters, price levels,
 * sort orders and functions. Most list rows carry a standardaction string, a command text such as
 * "plu waiter 3" or "book plu 1001". All methods are static, and the class has no fields, so no
 * state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvidor.jsonmodels;
using quaridex.Booking;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using quaridex.interfaces;
using quaridex.interfaces.vouchers;

namespace quaridex.asql
{
    public class JsonSectionCreate
    {
        /// <summary>
        /// Builds no section: it returns null whatever table is passed, so callers receive null
        /// from it.
        /// </summary>
        public static JsonSection TableOpen(TableHeaderDTO table)
        {
            return null;
        }

        /// <summary>
        /// Produces a "table.list" section with one summary row per table. Tables for which
        /// TableDataSet returns null, meaning no booking rows were found, are left out, so three
        /// tables of which one has no bookings give two rows.
        /// </summary>
        public static JsonSection TableList(List<TableHeaderDTO> tables)
        {
            var js = new JsonSection {name = "table.list"};
            foreach (var t in tables)
            {
                var jd = TableDataSet(t);
                if (jd != null)
                    js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Produces the full article listing of one table under the given section name, or under
        /// "table.details" when name is null. The table's booking rows go through the compression
        /// manager, which returns TableDataRefImpl groups. Every TableDataDTO in every group
        /// becomes one article row, in group order.
        /// </summary>
        public static JsonSection TableDetail(TableHeaderDTO t, string name)
        {
            var js = new JsonSection {name = name ?? "table.details"};
            var tableDatas = CompressionManagerImpl.GetInstance().GetCompressed(t.Tabledatas.ToList(), false);
            foreach (TableDataRefImpl tableDataRef in tableDatas)
            {
                foreach (TableDataDTO tableData in tableDataRef.TableDataList)
                {
                    // Groups may contain null entries; they are skipped here because
                    // ArticleDataSet dereferences its argument and would throw on null.
                    if (tableData != null)
                    {
                        var jd = ArticleDataSet(tableData);
                        if (jd != null)
                        js.dataset.Add(jd);
                    }
                }
            }
            return js;
        }

        /// <summary>
        /// All three delta overloads use the section name "table.details.delta". This one maps each
        /// booking row of the list, in list order, to an article row.
        /// </summary>
        public static JsonSection TableDetailDelta(TableHeaderDTO t, List<TableDataDTO> datas)
        {
            var js = new JsonSection {name = "table.details.delta"};
            foreach (var td in datas)
            {
                var jd = ArticleDataSet(td);
                if (jd != null)
                    js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Maps one compressed group: its main booking row is added first, followed by each of its
        /// referenced rows, so the main row leads the section.
        /// </summary>
        public static JsonSection TableDetailDelta(TableHeaderDTO t, ITableDataRef data)
        {
            var js = new JsonSection {name = "table.details.delta"};
            js.dataset.Add(ArticleDataSet(data._mainTableData));
            foreach (var td in data._refTableData)
            {
                var jd = ArticleDataSet(td);
                if (jd != null)
                    js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Wraps a single booking row in a one-row delta section.
        /// </summary>
        public static JsonSection TableDetailDelta(TableHeaderDTO t, TableDataDTO data)
        {
            var js = new JsonSection {name = "table.details.delta"};
            var jd = ArticleDataSet(data);
            if (jd != null)
                js.dataset.Add(jd);
            return js;
        }

        /// <summary>
        /// Maps one booking row to an "article" row. The stored article name and signature come
        /// from the row, while colour, number, priority and type come from its linked Article, so
        /// both td and td.Article must be non-null. Balance and price per unit go through
        /// MathImpl.Convert, and Id and Count are cast to int.
        /// </summary>
        private static JsonDataset ArticleDataSet(TableDataDTO td)
        {
            return new JsonDataset
            {
                Type = "article",
                TabledataId = (int) td.Id,
                ArticleSignature = td.Signature,
                ArticleBalance = MathImpl.Convert(td.Balance),
                ArticleCount = (int) td.Count.Value,
                ArticlePriceperunit = MathImpl.Convert(td.PricePerUnit),
                ArticleName = td.Articlename,
                ArticleColor = td.Article.Colour,
                ArticleNumber = td.Article.Number,
                ArticlePriority = td.Article.Priority,
                ArticleType = td.Article.Type
            };
        }

        /// <summary>
        /// Summarises one table for TableList. The waiter is loaded only when the header has a
        /// WaiterId; otherwise waiter number and name stay null. The booking rows are read from the
        /// DAO by header id, and a table with no rows yields null. The first and last booking times
        /// come from the first and last rows in the order the DAO returns them, not from a search
        /// for the minimum and maximum.
        /// </summary>
        private static JsonDataset TableDataSet(TableHeaderDTO t)
        {
            WaiterDTO w = null;
            if (t.WaiterId != null)
            {
                w = WaiterDAO.GetInstance().ReadById((int) t.WaiterId);
            }
            List<TableDataDTO> list = TableDataDAO.GetInstance().ReadAllFromTableHeader(t.Id);
            if (list.Count == 0)
            {
                return null;
            }
            DateTime first = (list.Count > 0) ? list[0].Bookdatetime : new DateTime();
            DateTime last = (list.Count > 0) ? list[list.Count - 1].Bookdatetime : new DateTime();

            // The balance sums the row balances and counts a missing balance as zero. For example,
            // 300, null and 200 give 500 before MathImpl.Convert.
            long total = 0L;
            foreach (TableDataDTO td in list)
            {
                total += td.Balance.GetValueOrDefault();
            }
            return new JsonDataset
            {
                Type = "table",
                TableNumber = t.TableNumber,
                TableTransactionnumber = t.TransactionNumber,
                TableBalance = MathImpl.Convert(total),
                WaiterNumber = w?.Number,
                WaiterName = w?.Name,
                TableAdults = t.NumberAdults,
                TableKids = t.NumberKids,
                TableInfants = t.NumberInfants,
                TableFirstbookdatetime = first,
                TableLastbookdatetime = last
            };
        }

        /// <summary>
        /// Builds the mec group list, named "mecgroup.list" for a search and "plu.mecgroup.list"
        /// otherwise. Each row's action is "plu mecgroup " plus the group number, e.g. "plu
        /// mecgroup 12". The active flag is set only for searches: it is true when IsActive is
        /// exactly "Y" and false for any other value, including null. Outside a search the flag is
        /// left null.
        /// </summary>
        internal static JsonSection MecGroupList(Command lastcommand, List<MeccodeGroupDTO> items, bool search)
        {
            var cname = search ? "mecgroup.list" : "plu.mecgroup.list";
            var js = new JsonSection {name = cname};
            foreach (var mecGroup in items)
            {
                var mecgroupnumber = "plu mecgroup " + mecGroup.Number;
                var jd = new JsonDataset
                {
                    Type = "mecgroup",
                    MecgroupColor = mecGroup.Colour,
                    MecgroupName = mecGroup.Name,
                    MecgroupNumber = mecGroup.Number,
                    MecgroupIsactive = search ? "Y".Equals(mecGroup.IsActive) : (bool?)null,
                    standardaction = new JsonStandardAction {standard = mecgroupnumber}
                };

                // The dataset list is created here if the section does not yet have one, so Add
                // never runs on null; the other list builders repeat this step.
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Follows the same scheme as MecGroupList for mec codes: the section is "mec.list" or
        /// "plu.mec.list", the action is "plu mec " plus the number, and each code's priority is
        /// copied.
        /// </summary>
        internal static JsonSection MecCodeList(Command lastcommand, List<MeccodeDTO> items, bool search)
        {
            var cname = search ? "mec.list" : "plu.mec.list";
            var js = new JsonSection {name = cname};
            foreach (var mecCode in items)
            {
                var mecnr = "plu mec " + mecCode.Number;
                var jd = new JsonDataset
                {
                    Type = "mec",
                    MecColor = mecCode.Colour,
                    MecName = mecCode.Name,
                    MecNumber = mecCode.Number,
                    MecPriority = mecCode.Priority,
                    MecIsactive = search ? "Y".Equals(mecCode.IsActive) : (bool?)null,
                    standardaction = new JsonStandardAction {standard = mecnr}
                };

                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Lists tender articles under "tender.list" with the action "book plu " plus the article
        /// number. The price comes from idPriceMapping keyed by article id, so every item's id must
        /// be in the mapping or the indexer throws KeyNotFoundException. Each tender must also have
        /// a Meccode, whose name and number are copied.
        /// </summary>
        internal static JsonSection TenderList(Command lastcommand, List<SalesArticleDTO> items,
            IDictionary<long, long> idPriceMapping)
        {
            var cname = "tender.list";
            var js = new JsonSection {name = cname};
            foreach (var tender in items)
            {
                var pluSNr = "book plu " + tender.Number;
                var jd = new JsonDataset
                {
                    Type = "tender",
                    TenderPrice = MathImpl.Convert(idPriceMapping[tender.Id]),
                    TenderColor = tender.Colour,
                    TenderName = tender.Name,
                    TenderNumber = tender.Number,
                    TenderPriority = tender.Priority,
                    MecName = tender.Meccode.Name,
                    MecNumber = tender.Meccode.Number,
                    standardaction = new JsonStandardAction {standard = pluSNr}
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Lists sales articles with the same price lookup and Meccode rule as TenderList. The
        /// section name is chosen in order: "tender.list" when the last command has a "search
        /// tender" parameter equal to "Y", otherwise "article.list" for a search and "plu.list"
        /// when not searching. For example, a search with "search tender" set to "N" gives
        /// "article.list". Both the article number and the PLU number take the article's Number.
        /// </summary>
        internal static JsonSection PluList(Command lastcommand, List<SalesArticleDTO> items,
            IDictionary<long, long> idPriceMapping, bool isSearch)
        {
            string cname;
            if ((lastcommand.parameters.ContainsKey("search tender") &&
                 (lastcommand.parameters["search tender"].Equals("Y"))))
                cname = "tender.list";
            else
                cname = isSearch ? "article.list" : "plu.list";
            var js = new JsonSection {name = cname};
            foreach (var salesArticle in items)
            {
                var pluSNr = "book plu " + salesArticle.Number;
                var jd = new JsonDataset
                {
                    Type = "article",
                    ArticlePrice = MathImpl.Convert(idPriceMapping[salesArticle.Id]),
                    ArticleColor = salesArticle.Colour,
                    ArticleType = salesArticle.Type,
                    ArticleName = salesArticle.Name,
                    ArticleNumber = salesArticle.Number,
                    ArticlePlunumber = salesArticle.Number,
                    ArticlePriority = salesArticle.Priority,
                    ArticleIsactive = isSearch ? "Y".Equals(salesArticle.IsActive) : (bool?)null,
                    MecName = salesArticle.Meccode.Name,
                    MecNumber = salesArticle.Meccode.Number,
                    standardaction = new JsonStandardAction {standard = pluSNr}
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Lists finance categories as "financecat.list" or "plu.financecat.list". Each row gets
        /// the action "plu financecat " plus its number and the same search-only active flag.
        /// </summary>
        internal static JsonSection FinanceCatList(Command lastcommand, List<FinanceCategoryDTO> items, bool isSearch)
        {
            var cname = isSearch ? "financecat.list" : "plu.financecat.list";
            var js = new JsonSection {name = cname};
            foreach (var FinanceCat in items)
            {
                var FinanceCatNo = "plu financecat " + FinanceCat.Number;
                var jd = new JsonDataset
                {
                    Type = "financecat",
                    FinanceCategoryname = FinanceCat.Name,
                    FinanceCategorynumber = FinanceCat.Number,
                    FinanceCategoryIsactive = isSearch ? "Y".Equals(FinanceCat.IsActive) : (bool?)null,
                    standardaction = new JsonStandardAction {standard = FinanceCatNo}
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Lists finance types with their category name, number and type and their clearing factor,
        /// so each FinanceTypeDTO must have a Category. The action here is "finance " plus the
        /// number, without the "plu" prefix used by the other list actions.
        /// </summary>
        internal static JsonSection FinanceTypeList(Command lastcommand, List<FinanceTypeDTO> items, bool isSearch)
        {
            var cname = isSearch ? "finance.list" : "plu.finance.list";
            var js = new JsonSection {name = cname};
            foreach (var FinanceType in items)
            {
                var financeTypeNo = "finance " + FinanceType.Number;
                var jd = new JsonDataset
                {
                    Type = "finance",
                    FinanceCategoryname = FinanceType.Category.Name,
                    FinanceCategorynumber = FinanceType.Category.Number,
                    FinanceClearingfactor = FinanceType.ClearingFactor,
                    FinancetypeCategorytype = FinanceType.Category.Cattype,
                    FinanceName = FinanceType.Name,
                    FinanceNumber = FinanceType.Number,
                    FinanceIsactive = isSearch ? "Y".Equals(FinanceType.IsActive) : (bool?)null,
                    standardaction = new JsonStandardAction {standard = financeTypeNo}
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }

            return js;
        }

        /// <summary>
        /// Builds the "financetype.list" section from FinanceTypeForJson items, which carry a type,
        /// number, name, balance text and DebName. Local vouchers are built entirely from the item.
        /// Every other type is read again through FinanceTypeDAO to get its category, its
        /// OpenAmountAllowed setting and its service provider.
        /// </summary>
        internal static JsonSection FinanceTypeList(Command lastcommand, List<FinanceTypeForJson> items)
        {
            var cname = "financetype.list";
            var js = new JsonSection {name = cname};
            foreach (var financeTypeForJson in items)
            {
                JsonDataset jd = null;

                // A local voucher gets a fixed action and no category data; for example, number 7
                // named V gives "finance 7 ID V CODE none;".
                if (financeTypeForJson.Type.Equals("localvoucher"))
                {
                    string cmd = "finance " + financeTypeForJson.Number + " ID " + financeTypeForJson.Name + " CODE none;";

                    jd = new JsonDataset
                    {
                        Type = "financetype",
                        FinanceName = financeTypeForJson.Name,
                        FinanceNumber = financeTypeForJson.Number,
                        standardaction = new JsonStandardAction { standard = cmd }
                    };
                }
                else
                {
                    // The finance type is read by number together with its category, its service
                    // provider associations and their providers. ft is used below without a null
                    // check, so the number must exist.
                    FinanceTypeDTO ft =
                        FinanceTypeDAO.GetInstance()
                            .ReadByNumber(financeTypeForJson.Number, "Financecategory", "Financialserviceproviderassociations",
                                "Financialserviceproviderassociations.Financialserviceprovider");

                    global::quaridex.interfaces.IServiceProvider service = FinanceCoordinator.GetInstance().GetServiceProvider(ft);

                    // When the balance is not "--", the command gets " AMOUNT " with the balance
                    // and " ID " with DebName. Otherwise it gets " #AMOUNT" if OpenAmountAllowed
                    // is "Y". It then adds " #FAX" for additional info and " #CODE" when the
                    // provider is an IVoucher. For example, number 5, balance "12.50", DebName
                    // "A", additional info and a voucher provider give "finance 5 AMOUNT 12.50 ID
                    // A #FAX #CODE;". Balance "--" with an open amount allowed and nothing else
                    // gives "finance 5 #AMOUNT;".
                    var cmd = "finance " + financeTypeForJson.Number +
                              (!"--".Equals(financeTypeForJson.Balance)
                                  ? " AMOUNT " + financeTypeForJson.Balance
                                  : ("Y".Equals(ft.OpenAmountAllowed) ? " #AMOUNT" : "")) +
                              (!"--".Equals(financeTypeForJson.Balance) ? " ID " + financeTypeForJson.DebName : "" ) +
                              (financeTypeForJson.IsAddInfo ? " #FAX" : "") +
                              (service is IVoucher ? " #CODE" : "") + ";";

                    // Both flags are sent as bool.ToString text, "True" or "False"; the ID flag is
                    // "True" whenever any service provider was found, whatever its kind.
                    jd = new JsonDataset
                    {
                        Type = "finance",
                        FinanceCategoryname = ft.Category.Name,
                        FinanceCategorynumber = ft.Category.Number,
                        FinancetypeCategorytype = ft.Category.Cattype,
                        FinanceName = financeTypeForJson.Name,
                        FinanceNumber = financeTypeForJson.Number,
                        FinanceAddinforequired = financeTypeForJson.IsAddInfo.ToString(),
                        FinancetypeIdrequired = (service != null).ToString(),
                        standardaction = new JsonStandardAction {standard = cmd}
                    };
                }

                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Lists waiters as "waiter.list" or "plu.waiter.list", with the action "plu waiter " plus
        /// the waiter number and the search-only active flag.
        /// </summary>
        internal static JsonSection WaiterList(Command lastcommand, List<WaiterDTO> items, bool isSearch)
        {
            var cname = isSearch ? "waiter.list" : "plu.waiter.list";
            var js = new JsonSection {name = cname};
            foreach (var waiter in items)
            {
                var waiterShortcuts = "plu waiter " + waiter.Number;
                var jd = new JsonDataset
                {
                    Type = "waiter",
                    WaiterName = waiter.Name,
                    WaiterNumber = waiter.Number,
                    WaiterIsactive = isSearch ? "Y".Equals(waiter.IsActive) : (bool?)null,
                    standardaction = new JsonStandardAction {standard = waiterShortcuts}
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }

        /// <summary>
        /// Lists price levels in the same way, with the action "plu pricelevel " plus the level
        /// number.
        /// </summary>
        internal static JsonSection PriceLevelList(Command lastcommand, List<PriceLevelDTO> items, bool isSearch)
        {
            var cname = isSearch ? "pricelevel.list" : "plu.pricelevel.list";
            var js = new JsonSection {name = cname};
            foreach (var priceLevel in items)
            {
                var priceLvShortcut = "plu pricelevel " + priceLevel.Number;
                var jd = new JsonDataset
                {
                    Type = "pricelevel",
                    PricelevelName = priceLevel.Name,
                    PricelevelNumber = priceLevel.Number,
                    PricelevelIsactive = isSearch ? "Y".Equals(priceLevel.IsActive) : (bool?)null,
                    standardaction = new JsonStandardAction {standard = priceLvShortcut}
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }

            return js;
        }

        /// <summary>
        /// Lists sort orders in the same way, with the action "plu sortorder " plus the sort order
        /// number.
        /// </summary>
        internal static JsonSection SortOrderList(Command lastcommand, List<SortOrderDTO> items, bool isSearch)
        {
            var cname = isSearch ? "sortorder.list" : "plu.sortorder.list";
            var js = new JsonSection {name = cname};
            foreach (var sortOrder in items)
            {
                var sortOrderShortcuts = "plu sortorder " + sortOrder.Number;
                var jd = new JsonDataset
                {
                    Type = "sortorder",
                    SortorderName = sortOrder.Name,
                    SortorderNumber = sortOrder.Number,
                    SortorderIsactive = isSearch ? "Y".Equals(sortOrder.IsActive) : (bool?)null,
                    standardaction = new JsonStandardAction {standard = sortOrderShortcuts}
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }

            return js;
        }

        /// <summary>
        /// Lists functions under "functionlist.details". The name is taken for orga.Language, and
        /// the function's OpenTable value is passed through as Tableopen.
        /// </summary>
        public static JsonSection FunctionList(List<Function> items)
        {
            var cname = "functionlist.details";
            var js = new JsonSection {name = cname};
            foreach (Function function in items)
            {
                // The action uses the function's Action text when it is set and falls back to its
                // Number; for example, a function numbered 4 with no Action gives "FUNC 4".
                var functionShortcut = "FUNC " + ((function.Action == null) ? function.Number : function.Action);
                var jd = new JsonDataset
                {
                    Type = "function",
                    FunctionName = function.GetName(orga.Language),
                    FunctionNumber = function.Number,
                    standardaction = new JsonStandardAction {standard = functionShortcut},
                    Tableopen = function.OpenTable
                };
                if (js.dataset == null)
                    js.dataset = new List<JsonDataset>();
                js.dataset.Add(jd);
            }
            return js;
        }
    }
}
