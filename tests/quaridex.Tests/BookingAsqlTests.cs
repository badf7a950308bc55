/*
 * Drives the booking command interpreter end to end, the way a till does: each test sends text
 * commands through Ask, then reads the session, table header and table rows back through the DAOs
 * to check what those commands wrote. The constructor seeds a role, a waiter with a hashed PIN, a
 * site, a menu card, two priced articles, a terminal and an open session under organisation -7,
 * using random numbers, and then logs in with INIT. After a TABLE command, the session's
 * TableheaderId is the link from the commands to the rows being asserted on. Several tests undo
 * their own database changes in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Microsoft.EntityFrameworkCore;
using obvidor.jsonmodels;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>
    /// A waiter at a terminal, as a client talks to /asql (AsqlChecker.Checker): tables, articles
    /// and FUNCTION commands on the MariaDB that db/setup.sh prepares (organisation 7).
    /// </summary>
    [Collection("database")]
    public class BookingAsqlTests
    {
        /// <summary>
        /// One generator shared by all instances; N draws every random number from it.
        /// </summary>
        private static readonly Random Rnd = new Random();
        /// <summary>
        /// Each right becomes one "RIGHT,NONE,Y" entry of the role's parameters, separated by the
        /// two characters backslash and n, not by a newline.
        /// </summary>
        private static readonly string[] Rights = { "WR_LOCK_ARTICLE", "WR_UNLOCK_ARTICLE", "WR_ENTER_TEAM", "WR_LEAVE_TEAM", "CHANGE_SITE", "CHANGE_PRICELEVEL", "WR_DAYENDCLOSING_ALLOWED", "TEMPORARY_LOGOFF", "PLU_ALLOWED", "WR_VIEW_DOCUMENTS", "CANCELLATION_DOCUMENTS", "WR_REOPEN_LASTDOCUMENT", "WR_REOPEN_ARCHIVE_DOCUMENT" };
        /// <summary>
        /// terminal is the terminal's Number, which Ask prefixes to every command; pin is the plain
        /// PIN that INIT sends, while only its hash is stored.
        /// </summary>
        private readonly int terminal, pin;
        /// <summary>
        /// Holds article numbers rather than ids, because PLU commands name articles by number.
        /// </summary>
        private readonly int[] articles = new int[2];
        /// <summary>
        /// The menu card and site ids that the seeded prices are bound to; the inactive-price test
        /// reuses them.
        /// </summary>
        private readonly (int card, int site) at;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own freshly seeded
        /// waiter, articles and terminal.
        /// </summary>
        public BookingAsqlTests()
        {
            orga.organization_number = 7;
            // The role is saved first, because the waiter below needs the id that its CreateUpdate
            // returns.
            var role = new WaiterRoleDTO { OrganizationId = -7, IsActive = "Y", Number = N(), Name = "role", Parameters = string.Concat(Rights.Select(r => r + ",NONE,Y\\n")) };
            // PersonId is random so that the PIN row can point at this waiter's person.
            var waiter = new WaiterDTO { OrganizationId = -7, Number = N(), Name = "Anna", IsActive = "Y", Master = "N", PersonId = N(), Parameters = "", WaiterroleId = (int)WaiterRoleDAO.GetInstance().CreateUpdate(role).Value };
            WaiterDAO.GetInstance().CreateUpdate(waiter);
            pin = N();
            // The PIN is stored as the lowercase hex MD5 of its decimal text, so pin 123456 is
            // hashed from the UTF-8 bytes of "123456"; INIT later sends the plain digits.
            NaturalPersonPinDAO.GetInstance().CreateUpdate(new NaturalPersonPinDTO { OrganizationId = -7, PersonId = waiter.PersonId, Pin = string.Concat(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(pin.ToString())).Select(b => b.ToString("x2"))), Type = "PIN" });
            var site = new SiteDTO { OrganizationId = -7, IsActive = "Y", Number = N(), Name = "site" };
            // The value CreateUpdate returns is written back as the id, because prices and the
            // session reference it.
            site.Id = (int)SiteDAO.GetInstance().CreateUpdate(site).Value;
            var card = new MenuCardDTO { OrganizationId = -7, IsActive = "Y", Number = N(), Name = "card" };
            card.Id = (int)MenuCardDAO.GetInstance().CreateUpdate(card).Value;
            at = (card.Id, site.Id);
            for (int i = 0; i < 2; i++)
            {
                var article = new SalesArticleDTO { OrganizationId = -7, Number = N(), Name = "Article" + i, Type = "MAIN", IsActive = "Y", Locked = "N", FinancetypeId = 1 };
                article.Id = (int)SalesArticleDAO.GetInstance().CreateUpdate(article).Value;
                // Each article costs 3500000 on this card and site; the tests' expected sums are
                // multiples of it, for example 2 x 3500000 = 7000000.
                SalesArticlePriceDAO.GetInstance().CreateUpdate(new SalesArticlePriceDTO { OrganizationId = -7, IsActive = "Y", ArticleId = article.Id, MenucardId = card.Id, SiteId = site.Id, Price1 = 3500000, PricePerUnit = 3500000, OpenPrice = "N", WeightingArticle = "N" });
                // Only the number is kept, because bookings address articles by number.
                articles[i] = article.Number;
            }
            // The terminal names its menu card by the card's Number, not its Id.
            var t = new TerminalDTO { OrganizationId = -7, Number = N(), Name = "till", IsActive = "Y", WaiterloginMode = "PIN", TerminalloginMode = "OPEN", Parameters = "PERMITTED_WAITERS,NONE,*\\nMENUCARD,NONE," + card.Number };
            terminal = t.Number;
            // The terminal's id comes from its CreateUpdate inside this call, and the open session
            // ties that terminal to the site.
            SyrotecSessionDAO.GetInstance().CreateUpdate(new AmadeusSessionDTO { OrganizationId = -7, TerminalId = (int)TerminalDAO.GetInstance().CreateUpdate(t).Value, IsOpen = "Y", SiteId = site.Id });
            // The constructor fails here if the PIN login is not accepted, so no test runs without
            // a logged-in waiter.
            Assert.Equal(CodeDefinition.TERMINAL_INIT_LOGIN.ToString(), Ask("INIT " + pin).amadeusCode);
        }

        /// <summary>
        /// Next excludes its upper bound, so results range from 100000 to int.MaxValue - 1; large
        /// random numbers keep table, article and document numbers apart between runs.
        /// </summary>
        private static int N() => Rnd.Next(100000, int.MaxValue);

        /// <summary>The last result of the piece sent from the terminal.</summary>
        private Result Ask(string piece) => AsqlChecker.GetInstance().Checker("DEVICE " + terminal + ": " + piece + ";", null).getResultList().Last();

        /// <summary>
        /// Reads the session again on each call, so it sees what the last command changed.
        /// </summary>
        private AmadeusSessionDTO Session() => SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(terminal);

        /// <summary>
        /// Ordering by Id puts rows in booking order, so [1] is the second booking and Last() is
        /// the newest.
        /// </summary>
        private List<TableDataDTO> Rows(long tableId) => TableDataDAO.GetInstance().ReadAllFromTableHeader(tableId).OrderBy(td => td.Id).ToList();

        [Fact]
        public void ATableIsOpenedBookedFinalizedAndOneArticleTakenBack()
        {
            // A fixed table number; the first TABLE on it opens the table and binds it to the
            // session.
            Assert.Equal(CodeDefinition.TABLE_OPEN_OK.ToString(), Ask("TABLE 12").amadeusCode);
            long table = Session().TableheaderId.Value;
            Ask("PLU PLU " + articles[0]);
            // The "2x" prefix books a count of 2 in a single row.
            Ask("PLU PLU 2x" + articles[1]);
            Assert.Equal(new long?[] { 1, 2 }, Rows(table).Select(td => td.Count));
            // Rows not yet sent out still carry event number 0.
            Assert.All(Rows(table), td => Assert.Equal(0, td.EventNumber));

            // Moving to another table leaves table 12, which marks its rows printed under event 1.
            Ask("TABLE 13");
            Assert.All(Rows(table), td => Assert.Equal(("Y", 1), (td.Printed, td.EventNumber.Value)));

            Ask("TABLE 12");
            // The id of the 2x row, which is cancelled next by id.
            long second = Rows(table)[1].Id;
            Assert.Equal(CodeDefinition.ARTICLE_CANCEL_OK.ToString(), Ask("CANCEL ID " + second).amadeusCode);
            TableDataDTO back = Rows(table).Last();
            // The reversal row takes back one of the two pieces, with finance type 11, count 1, a
            // reference to the cancelled row and a balance of -3500000.
            Assert.Equal((11, 1L, second, -3500000L), (back.FinancetypeId, back.Count.Value, back.ReferenceId.Value, back.Balance.Value));
            // 3500000 + 7000000 - 3500000 = 7000000 remains on the table.
            Assert.Equal(7000000L, Rows(table).Sum(td => td.Balance.Value));
        }

        [Fact]
        public void AnUnprintedArticleIsTakenBackByItsNumber()
        {
            // A random table number gives a table no other test uses.
            Ask("TABLE " + N());
            long table = Session().TableheaderId.Value;
            Ask("PLU PLU " + articles[0]);
            Assert.Equal(CodeDefinition.ARTICLE_CANCEL_OK.ToString(), Ask("CANCEL PLU " + articles[0]).amadeusCode);
            // Taking back an unprinted booking adds a row of finance type 10, and 3500000 -
            // 3500000 leaves a balance of 0.
            Assert.Equal((10, 0L), (Rows(table).Last().FinancetypeId, Rows(table).Sum(td => td.Balance.Value)));
        }

        [Fact]
        public void ALargeCountIsBookedWithItsAmount()
        {
            Ask("TABLE " + N());
            Ask("PLU PLU 3000x" + articles[0]);
            // 3000 x 3500000 = 10500000000; both this balance and the 3000000000 amount are beyond
            // the Int32 range, so they are checked as longs.
            Assert.Equal((3000L, 3000000000L, 10500000000L), Rows(Session().TableheaderId.Value).Select(td => (td.Count.Value, td.Amount.Value, td.Balance.Value)).Single());
        }

        [Fact]
        public void AnArticleWhosePriceForTheMenuCardIsInactiveIsBookedAtItsDefaultPrice()
        {
            // A third article, priced only by the two prices added below.
            var article = new SalesArticleDTO { OrganizationId = -7, Number = N(), Name = "Article2", Type = "MAIN", IsActive = "Y", Locked = "N", FinancetypeId = 1 };
            article.Id = (int)SalesArticleDAO.GetInstance().CreateUpdate(article).Value;
            // The price on the seeded card and site (3500000) is inactive; the active price on
            // card 0 and site 0 (2000000) is the one the booking must use.
            foreach (var (active, card, site, price) in new[] { ("N", at.card, at.site, 3500000L), ("Y", 0, 0, 2000000L) })
                SalesArticlePriceDAO.GetInstance().CreateUpdate(new SalesArticlePriceDTO { OrganizationId = -7, IsActive = active, ArticleId = article.Id, MenucardId = card, SiteId = site, Price1 = price, PricePerUnit = price, OpenPrice = "N", WeightingArticle = "N" });
            Ask("TABLE " + N());
            Ask("PLU PLU " + article.Number);
            Assert.Equal(2000000L, Rows(Session().TableheaderId.Value).Single().Balance.Value);
        }

        [Fact]
        public void AHeldArticleStaysUnprintedWhenTheTableIsLeftUntilFunction32PrintsIt()
        {
            // Fixed numbers, 7500001 for the booked table and 7500002 only as a place to move to.
            Ask("TABLE 7500001");
            long table = Session().TableheaderId.Value;
            Ask("PLU PLU " + articles[0]);
            // The ONHOLD suffix holds this row back from printing.
            Ask("PLU PLU " + articles[1] + " ONHOLD");

            Ask("TABLE 7500002");
            // After leaving, the normal row is printed under event 1, while the held row is
            // flagged PrintOnhold, unprinted and still at event 0.
            Assert.Equal(new[] { ("N", "Y", 1), ("Y", "N", 0) }, Rows(table).Select(td => (td.PrintOnhold, td.Printed, td.EventNumber.Value)));

            Ask("TABLE 7500001");
            // Back on the table, FUNCTION 32 prints the held rows.
            Assert.Equal(CodeDefinition.DELAYED_BONS_PRINTED.ToString(), Ask("FUNCTION 32").amadeusCode);
            // The held row is printed under the next event, 2.
            Assert.Equal(("Y", 2), (Rows(table)[1].Printed, Rows(table)[1].EventNumber.Value));
        }

        [Fact]
        public void AWaiterPaysTheTableInCashWithChangeAndItIsClosedIntoTheNextDocument()
        {
            Ask("TABLE " + N());
            long table = Session().TableheaderId.Value;
            Ask("PLU PLU " + articles[0]);
            Ask("PLU PLU " + articles[1]);
            // Three bookings: 3 x 3500000 = 10500000.
            Ask("PLU PLU " + articles[0]);

            // AMOUNT 20 pays 20, booked as -20000000; the change row of type 21 is 20000000 -
            // 10500000 = 9500000, so the table balances to 0.
            Assert.Equal(CodeDefinition.FINANCE_OPEN_OK.ToString(), Ask("FINANCE 20 AMOUNT 20 XML X").amadeusCode);

            // finalizing prints the bookings as they are (the bon's compression leaves the rows alone), pays, gives change
            Assert.Equal(new[] { (1, 1L, 3500000L), (1, 1, 3500000), (1, 1, 3500000), (20, 1, -20000000), (21, 1, 9500000) },
                Rows(table).Select(td => (td.FinancetypeId, td.Count.Value, td.Balance.Value)));
            // After FINANCE, the header is read back to check that the table was closed into a
            // document.
            TableHeaderDTO closed = TableHeaderDAO.GetInstance().ReadById(table);
            // The closed table is a BILL that carries the highest document number.
            Assert.Equal(("BILL", TableHeaderDAO.GetInstance().GetMaxDocumentNumber()), (closed.AccountingType, closed.Document));
            Assert.Equal(DateTime.Today, closed.Documentdate.Value.Date);
            // A second FINANCE on the closed table is refused, because it is no longer open.
            Assert.Equal(CodeDefinition.FINANCE_OPEN_INVALID_TABLE.ToString(), Ask("FINANCE 20 XML X").amadeusCode);
        }

        [Fact]
        public void APaidBillIsReopenedIntoACreditNoteAndAnOpenTableWithItsArticlesToPayAnew()
        {
            // The number is kept as text because the credit note is found by table number.
            string number = N().ToString();
            Ask("TABLE " + number);
            long bill = Session().TableheaderId.Value;
            Ask("PLU PLU 2x" + articles[0]);
            // 2 x 3500000 = 7000000 paid with 10, that is -10000000, which leaves 3000000 in
            // change.
            Ask("FINANCE 20 AMOUNT 10 XML X");
            // FUNCTION 211 selects the bill by its document number, and FUNCTION 212 then reopens
            // it.
            Ask("FUNCTION 211 " + TableHeaderDAO.GetInstance().ReadById(bill).Document);

            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Ask("FUNCTION 212").amadeusCode);

            Assert.Equal("CANCELEDBILL", TableHeaderDAO.GetInstance().ReadById(bill).AccountingType);
            // The credit note is looked up by its type, the table number, 0 and the session's
            // waiter, and exactly one must exist.
            long creditNote = TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter("CREDITNOTE", number, 0, Session().WaiterId).Single().Id;
            // article, cash and change: bill and credit note come to zero
            Assert.All(Rows(bill).Concat(Rows(creditNote)).GroupBy(td => td.FinancetypeId), g => Assert.Equal((0L, 0L), (g.Sum(td => td.Count.Value), g.Sum(td => td.Balance.Value))));
            // The session now points at a new open table that holds only the article row, 2 x
            // 3500000.
            Assert.Equal(new[] { (1, 2L, 7000000L) }, Rows(Session().TableheaderId.Value).Select(td => (td.FinancetypeId, td.Count.Value, td.Balance.Value)));
            // selected again, the cancelled bill is not reopened a second time
            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Ask("FUNCTION 211 " + TableHeaderDAO.GetInstance().ReadById(bill).Document).amadeusCode);
            // After the bill is cancelled, FUNCTION 212 answers with no permission instead of
            // reopening it again.
            Assert.Equal(CodeDefinition.FUNCTION_NO_PERMISSION.ToString(), Ask("FUNCTION 212").amadeusCode);
        }

        [Fact]
        public void AnAccountIdPaidWithoutTheRequiredAddInfoComesBackInTheFinanceList()
        {
            // A finance type numbered in 7600000..7699998 that requires add info.
            var finance = new FinanceTypeDTO { OrganizationId = -7, Number = 7600000 + Rnd.Next(0, 99999), Name = "Room", CategoryId = 1, AddinfoRequired = "Y" };
            finance.Id = (int)FinanceTypeDAO.GetInstance().CreateUpdate(finance).Value;
            try
            {
                Ask("TABLE " + N());
                Ask("PLU PLU " + articles[0]);
                // Pays with account id 4711 but without the add info this finance type needs.
                Result result = Ask("FINANCE " + finance.Number + " ID 4711 XML X");

                Assert.Equal(CodeDefinition.FINANCE_LIST_OK.ToString(), result.amadeusCode);
                // The finance list comes back as the first parameter, and the account id shows up
                // in the Balance field of its single entry.
                Assert.Equal("4711", ((List<global::quaridex.HelperClasses.FinanceTypeForJson>)result.parameters[0]).Single().Balance);
            }
            finally
            {
                // The finance type is deleted whether or not the asserts pass.
                FinanceTypeDAO.GetInstance().Delete(FinanceTypeDAO.GetInstance().ReadById(finance.Id));
            }
        }

        /// <summary>
        /// Each case holds commands separated by '|', with {n} standing for a random number and {a}
        /// for the first article's number, followed by the expected code name and the check to run.
        /// </summary>
        [Theory]
        [InlineData("FUNCTION 613 4", "FUNCTION_EXECUTED", "adults")]
        [InlineData("FUNCTION 27 {n}", "FUNCTION_EXECUTED", "pager")]
        [InlineData("FUNCTION 616 {n} Meier|FUNCTION 611 {n}", "DEBITOR_ASSIGN_OK", "debitor")]
        [InlineData("FUNCTION 501 {a}", "FUNCTION_EXECUTED", "locked")]
        [InlineData("FUNCTION 82", "FUNCTION_DETAILS_LISTED", "")]
        [InlineData("FUNCTION 71", "FUNCTIONS_LISTED", "")]
        [InlineData("FUNCTION 1700 100", "TABLE_GET_CHANGEBALANCE", "changemoney")]
        [InlineData("FUNCTION 801", "CLOSE_BUSINESS_ACTIVE", "")]
        [InlineData("FUNCTION 2", "TERMINAL_INIT_LOGOUT", "loggedoff")]
        public void FunctionsChangeOrReportTheDatabase(string pieces, string code, string check)
        {
            Ask("TABLE " + N());
            Ask("PLU PLU " + articles[0]);
            // The session is captured before the commands run, because FUNCTION 2 clears the
            // waiter and the table is needed afterwards.
            AmadeusSessionDTO before = Session();
            string n = N().ToString();
            // All pieces are sent in order, and only the last result is checked.
            Result result = pieces.Replace("{n}", n).Replace("{a}", articles[0].ToString()).Split('|').Select(Ask).ToList().Last();

            // Reflection reads the CodeDefinition static member named by the code string, so the
            // cases can name codes as text.
            Assert.Equal(((CodeDefinition)typeof(CodeDefinition).GetField(code).GetValue(null)).ToString(), result.amadeusCode);
            // The table is read through the id captured before the commands ran.
            TableHeaderDTO table = TableHeaderDAO.GetInstance().ReadById(before.TableheaderId.Value);
            switch (check)
            {
                case "adults": Assert.Equal(4, table.NumberAdults); break;
                case "pager": Assert.Equal(int.Parse(n), table.PagerNumber); break;
                case "debitor": Assert.Equal("Meier", table.DebitorText); break;
                // After the check, the article is saved unlocked again so that other tests can
                // book it.
                case "locked": Assert.Equal("Y", SalesArticleDAO.GetInstance().ReadByNumber(articles[0]).Locked); SalesArticleDAO.GetInstance().CreateUpdate(Unlocked()); break;
                // FUNCTION 1700 100 sets a start balance of 100000000 for this waiter, on the same
                // x 1000000 scale as the payment amounts.
                case "changemoney": Assert.Contains(WaiterBalanceDAO.GetInstance().ReadAll(), b => b.WaiterId == before.WaiterId && b.StartBalance == 100000000); break;
                // Logging off clears the session's waiter and prints the table's single row.
                case "loggedoff": Assert.Null(Session().WaiterId); Assert.Equal("Y", Rows(table.Id).Single().Printed); break;
            }
        }

        [Theory]
        [InlineData("GUESTNUMBERS_TABLE", true, false)]
        [InlineData("GUESTNUMBERS_TABLE_AFTER", false, true)]
        public void TheGuestNumberIsMandatoryBeforeOrAfterTheTableAsItsParameterSays(string parameter, bool before, bool after)
        {
            // The session exists only in memory; the parameter line alone decides both answers.
            var session = new AmadeusSessionDTO { WaiterParameters = parameter + ",NONE,Y" };
            var manager = global::quaridex.asql.SyrotecSessionManager.GetInstance();
            Assert.Equal((before, after), (manager.IsGuestNumber4TablemandatoryBefore(session), manager.IsGuestNumber4TablemandatoryAfter(session)));
        }

        /// <summary>
        /// Reads the first article again and clears Locked; the caller saves it.
        /// </summary>
        private SalesArticleDTO Unlocked()
        {
            SalesArticleDTO article = SalesArticleDAO.GetInstance().ReadByNumber(articles[0]);
            article.Locked = "N";
            return article;
        }

        [Fact]
        public void TheDayEndCloseMovesThePaidBillWithItsRowsIntoTheArchive()
        {
            Ask("TABLE " + N());
            long bill = Session().TableheaderId.Value;
            Ask("PLU PLU " + articles[0]);
            Ask("FINANCE 20 XML X");
            // The row ids are taken before the close, to be compared with the archived rows.
            List<long> rows = Rows(bill).Select(td => td.Id).ToList();
            OrganizationsDTO organization = OrganizationsDAO.GetInstance().ReadById(-7);
            (DateTime? date, int? zcount, DateTime? staticDate, int staticZcount) = (organization.BusinessDate, organization.Zcount, orga.businessdate, orga.zcount);
            try
            {
                // Rolled back at the end: the other tests' open tables and documents are set aside, the close's moves undone.
                using (new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadUncommitted }))
                {
                    // Every header except the bill is set to EMPTY with zcount -1 inside the
                    // scope, so the close handles only this bill; ExecuteSqlRaw sends {0} as a
                    // parameter.
                    using (var context = new global::quaridex.SyrotecModels.Models.syrotec_xxx_context(7))
                        context.Database.ExecuteSqlRaw("UPDATE Tableheaders SET accounting_type = 'EMPTY', zcount = -1 WHERE id <> {0}", bill);
                    // FUNCTION 801 runs the day end close inside the same scope.
                    Assert.Equal(CodeDefinition.BUSINESS_CLOSE_OK.ToString(), Ask("FUNCTION 801").amadeusCode);
                    // The archived header is read together with its archived rows.
                    TableHeaderArchiveDTO archived = TableHeaderArchiveDAO.GetInstance().ReadById(bill, "Tabledataarchives");
                    // The archive takes the zcount that orga held before the close.
                    Assert.Equal(staticZcount, archived.Zcount);
                    Assert.Equal(rows, archived.Tabledataarchives.Select(td => td.Id).OrderBy(id => id));
                    // After the close, the bill and its rows are gone from the live tables.
                    Assert.Null(TableHeaderDAO.GetInstance().ReadById(bill));
                    Assert.Empty(Rows(bill));
                }
            }
            finally
            {
                (organization.BusinessDate, organization.Zcount, orga.businessdate, orga.zcount) = (date, zcount, staticDate, staticZcount);
                // Saves the organisation's business date and zcount as they were captured before
                // the close.
                OrganizationsDAO.GetInstance().CreateUpdate(organization);
                // Deletes the bill and its rows, which the rollback returns to the live tables.
                TableDataDAO.GetInstance().DeleteAll(Rows(bill));
                TableHeaderDAO.GetInstance().Delete(TableHeaderDAO.GetInstance().ReadById(bill));
            }
        }

        [Fact]
        public void TheMenusOfFunction213LeadToTheRowsOfABillOfAnEarlierClosing()
        {
            // Only fills in the business date when it has not been set yet.
            orga.businessdate ??= DateTime.Today; // the start sets it
            // Two header ids, id and id + 1, taken from 7200000..7298999.
            long id = 7200000 + Rnd.Next(0, 99000);
            int article = SalesArticleDAO.GetInstance().ReadByNumber(articles[0]).Id;
            // The context lives until the end of the method, so the finally block can still use
            // it.
            using var db = new global::quaridex.SyrotecModels.Models.syrotec_xxx_context(7);
            for (long h = id; h < id + 2; h++) // two bills of closing 1 with one row each, booked in the afternoon
            {
                // Each header is a BILL of closing 1, booked at 15:00 on the business date, whose
                // document number equals its id; ExecuteSql turns the interpolated values into
                // parameters.
                db.Database.ExecuteSql($"INSERT INTO TableHeaderArchive (tableheaderarchive_id, organization_id, id, floatingguestchecknumber_id, bookdate, document, accounting_type, table_number, zcount) VALUES ({h}, -7, {h}, 0, {orga.businessdate.Value.Date.AddHours(15)}, {(int)h}, 'BILL', '5', 1)");
                // One archived row per header: count 1, balance 3500000, booked on the first
                // seeded article.
                db.Database.ExecuteSql($"INSERT INTO Tabledataarchives (id, organization_id, tableheaderarchive_id, terminal_id, bookdatetime, waiter_id, waiterperson_id, financetype_id, vat_id, article_id, menucard_id, site_id, count, balance, pricelevel_id, sortorder_id, situation_id, coursepriceprint, operationsprofile_id) VALUES ({h}, -7, {h}, 0, {DateTime.Now}, 0, 0, 1, 0, {article}, 0, 0, 1, 3500000, 0, 0, 0, 0, 2)");
            }
            try
            {
                // each menu entry's action, as the terminal sends it back
                Func<Result, Func<JsonDataset, bool>, string> pick = (r, entry) => ((JsonSection)r.parameters[2]).dataset.Single(entry).standardaction.standard;
                Result dates = Ask("FUNCTION 213");
                // The dates menu leads through entry "213 0" to the list of closings.
                Result closings = Ask(pick(dates, d => d.FunctionNumber == "213 0"));
                Result bills = Ask(pick(closings, d => d.FunctionName.EndsWith(" Abschluss 1")));
                // The bill entry is chosen by its name, which starts with id + 1 and a colon.
                Result bill = Ask(pick(bills, d => d.FunctionName.StartsWith(id + 1 + ":")));

                Assert.Equal(CodeDefinition.FUNC_DOCUMENT_OPENED.ToString(), bill.amadeusCode);
                // The opened document shows only the one inserted row, whose id is id + 1.
                Assert.Equal(new int?[] { (int)id + 1 }, ((JsonSection)bill.parameters[2]).dataset.Select(d => d.TabledataId));
            }
            finally
            {
                // The rows are deleted before their headers.
                db.Database.ExecuteSql($"DELETE FROM Tabledataarchives WHERE id IN ({id}, {id + 1})");
                db.Database.ExecuteSql($"DELETE FROM TableHeaderArchive WHERE tableheaderarchive_id IN ({id}, {id + 1})");
            }
        }

        [Fact]
        public void AnArticleAskedForByAnUnknownNameIsAnsweredAsUnknown()
        {
            Ask("TABLE " + N());
            // A non-numeric name with a random suffix matches no article.
            Assert.Equal(CodeDefinition.ARTICLE_BOOK_UNKNOWN_ARTICLE.ToString(), Ask("PLU PLU Nothing" + N()).amadeusCode);
        }

        [Fact]
        public void ATenderBookedWithANegativeCountTakesItsPriceOff()
        {
            // A TENDER article, numbered in 7100000..7199998.
            var tender = new SalesArticleDTO { OrganizationId = -7, Number = 7100000 + Rnd.Next(0, 99999), Name = "Tender", Type = "TENDER", IsActive = "Y", Locked = "N", FinancetypeId = 1 };
            tender.Id = (int)SalesArticleDAO.GetInstance().CreateUpdate(tender).Value;
            // The single price of the first article supplies the card and site for the tender's
            // price.
            SalesArticlePriceDTO main = SalesArticleDAO.GetInstance().ReadById(SalesArticleDAO.GetInstance().ReadByNumber(articles[0]).Id, "Salesarticleprices").Salesarticleprices.Single();
            SalesArticlePriceDAO.GetInstance().CreateUpdate(new SalesArticlePriceDTO { OrganizationId = -7, IsActive = "Y", ArticleId = tender.Id, MenucardId = main.MenucardId, SiteId = main.SiteId, Price1 = 500000, PricePerUnit = 500000, OpenPrice = "N", WeightingArticle = "N" });
            Ask("TABLE " + N());
            long table = Session().TableheaderId.Value;
            Ask("PLU PLU " + articles[0]);

            // The "-1x" prefix books a negative count.
            Assert.Equal(CodeDefinition.ARTICLE_BOOK_OK.ToString(), Ask("PLU PLU -1x" + tender.Number).amadeusCode);
            // -1 x 500000 = -500000 is taken off the table.
            Assert.Equal((-1L, -500000L), (Rows(table).Last().Count.Value, Rows(table).Last().Balance.Value));
        }

        [Fact]
        public void AFunctionThatNeedsATableFailsWithoutOne()
        {
            // No TABLE command is sent first, so the session has no table when the function runs.
            Result result = Ask("FUNCTION 613 4");
            Assert.Equal((Severity.FAIL, CodeDefinition.FUNCTION_INVALID_TABLE.ToString()), (result.severity, result.amadeusCode));
        }
    }
}
