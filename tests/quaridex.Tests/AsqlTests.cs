/*
 * Exercises the ASQL service end to end against the seeded organisation-7 database: batches of
 * commands go through AsqlChecker's Checker, and a few requests go through the HTTP route via the
 * fixture's client. The tests then read the returned status dataset, or the rows and sessions the
 * DAOs find afterwards. xUnit builds a new instance per test, so the constructor reapplies Seed
 * each time, undoing role changes a test made and dropping terminal 903's session. The database
 * collection keeps these tests from running in parallel with the other classes of that collection.
 * Within a test the order of calls matters: INIT TERMINAL must start the terminal and a waiter
 * must log in before tables and bookings work.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using obvidor.jsonmodels;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.SyrotecModels.Models;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>/asql's jobs through AsqlChecker as the route calls it, on the MariaDB that db/setup.sh
    /// prepares (organisation 7): terminal 903 (AUTO, waiters by PIN), waiter 912 with PIN 4711, article
    /// 9401 at 3.50 on its site and menu card.</summary>
    [Collection("database")]
    public class AsqlTests : IClassFixture<RestServerFixture>
    {
        /// <summary>
        /// REPLACE INTO rewrites each row by its id, so the per-test seed brings changed rows back
        /// to these values; ids start at 7000001 and rows carry organization_id -7. PINs are stored
        /// as the MD5 of the PIN text: Anna logs in with 4711 and Max with 7300001. The doubled
        /// backslash reaches MariaDB as \n, which its string literals turn into a newline, giving
        /// one parameter per line. The price 3500000 stands for 3.50, as the 2 × 3.50 = 7.0 balance
        /// checked below shows.
        /// </summary>
        private static readonly string[] Seed =
        {
            "REPLACE INTO waiterroles (id, organization_id, is_active, number, name, parameters) VALUES (7000001, -7, 'Y', 901, 'Service', 'PLU_ALLOWED,NONE,Y')",
            "REPLACE INTO naturalpersons (id, organization_id, number) VALUES (7000001, -7, 912)",
            "REPLACE INTO naturalpersonpins (id, organization_id, person_id, pin) VALUES (7000001, -7, 7000001, MD5('4711'))",
            "REPLACE INTO waiters (id, organization_id, is_active, number, name, master, person_id, waiterrole_id, parameters, provision_percent) VALUES (7000001, -7, 'Y', 912, 'Anna', 'N', 7000001, 7000001, '', 0)",
            "REPLACE INTO waiterroles (id, organization_id, is_active, number, name, parameters) VALUES (7300001, -7, 'Y', 7301, 'Chef', 'MASTERWAITER,NONE,Y\\nCHANGE_WAITER,NONE,Y')",
            "REPLACE INTO naturalpersons (id, organization_id, number) VALUES (7300001, -7, 7301)",
            "REPLACE INTO naturalpersonpins (id, organization_id, person_id, pin) VALUES (7300001, -7, 7300001, MD5('7300001'))",
            "REPLACE INTO waiters (id, organization_id, is_active, number, name, master, person_id, waiterrole_id, parameters, provision_percent) VALUES (7300001, -7, 'Y', 7301, 'Max', 'Y', 7300001, 7300001, '', 0), " +
                "(7300002, -7, 'Y', 7302, 'Ben', 'N', 7300002, 7300001, '', 0)",
            "REPLACE INTO pricelevels (id, organization_id, is_active, number, name) VALUES (7000001, -7, 'Y', 1, 'Normal')",
            "REPLACE INTO sites (id, organization_id, is_active, number, name, pricelevel_id, vat_level) VALUES (7000001, -7, 'Y', 901, 'Saal', 7000001, 1)",
            "REPLACE INTO menucards (id, organization_id, is_active, number, name) VALUES (7000001, -7, 'Y', 901, 'Karte')",
            "REPLACE INTO terminals (id, organization_id, is_active, number, name, terminaltype_id, acf_id, terminallogin_mode, waiterlogin_mode, tapster_mode_active, parameters) " +
                "VALUES (7000001, -7, 'Y', 903, 'Bar', 0, 0, 'AUTO', 'PIN', 'N', 'PERMITTED_WAITERS,NONE,*\\nSITE,NONE,7000001\\nMENUCARD,NONE,901')",
            "REPLACE INTO financecategories (id, organization_id, is_active, number, name, cattype) VALUES (7000001, -7, 'Y', 901, 'Umsatz', 'SALES')",
            "REPLACE INTO financetypes (id, organization_id, is_active, number, name, category_id, exchange_rate, vat_id) VALUES (7000001, -7, 'Y', 901, 'Umsatz', 7000001, 1, 0)",
            "REPLACE INTO salesarticles (id, organization_id, is_active, number, name, type, locked, financetype_id, detailcategory_id, priority) VALUES (7000001, -7, 'Y', 9401, 'Cola', 'MAIN', 'N', 7000001, 0, 0)",
            "REPLACE INTO salesarticleprices (id, organization_id, is_active, article_id, menucard_id, site_id, price1, vat1_id) VALUES (7000001, -7, 'Y', 7000001, 7000001, 7000001, 3500000, 1)",
            "REPLACE INTO printerdevices (id, organization_id, is_active, number, name, online, activeprofile_id, printertype_id, acf_id) VALUES (7000001, -7, 'Y', 903, 'Bon', 0, 0, 0, 0)",
            "DELETE FROM amadeussessions WHERE terminal_id = 7000001",
        };

        /// <summary>
        /// A random table number from 100000 to 999998 for each test instance, so Rows counts only
        /// what this test booked and not tables left by other tests or runs on the same database.
        /// </summary>
        private readonly string table = new Random().Next(100000, 999999).ToString();
        private readonly System.Net.Http.HttpClient client;

        /// <summary>
        /// Runs before each test, because xUnit creates one instance per test. The seed, whose last
        /// step deletes terminal 903's session, resets the state that earlier tests changed.
        /// </summary>
        public AsqlTests(RestServerFixture fixture)
        {
            client = fixture.Client;
            // Selects organisation 7 before the seed and the checker run; the seeded rows
            // themselves carry organization_id -7.
            orga.organization_number = 7;
            using (var context = new syrotec_xxx_context(7))
                foreach (string sql in Seed)
                    context.Database.ExecuteSqlRaw(sql);
        }

        /// <summary>
        /// Each call is one batch: the pieces ending in ';' run in order, and the whole batch is
        /// undone when a handler throws (see the last test). The second argument is passed as null.
        /// </summary>
        private static Results Asql(string query) => AsqlChecker.GetInstance().Checker(query, null);

        /// <summary>
        /// Single throws unless the reply has exactly one status section with exactly one dataset,
        /// so a missing status fails the test here rather than in an assert.
        /// </summary>
        private static JsonDataset Status(Results r) => r.GetJsonBase().document.section.Single(s => s.name == "status").dataset.Single();

        /// <summary>
        /// Counts the booking lines on this test's table. It reads the open-table headers for the
        /// table number, document 0 and waiter id 7000001 (Anna), and sums their data rows.
        /// </summary>
        private int Rows() => TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter("OPENTABLE", table, 0, 7000001)
            .Sum(t => TableDataDAO.GetInstance().ReadAllFromTableHeader(t.Id).Count);

        [Theory]
        [InlineData("PING;", "Ping")]
        [InlineData("VERSION;", "Version")]
        [InlineData("JOKE;", "Joke")]
        [InlineData("CIAO;", "Ciao")]
        public void GenericCommandsAnswerWithTheStatusOfTheirHandler(string query, string action)
        {
            // Each case checks severity and message as well as the code, and the message is built
            // from the action name: PING; must answer with handleActionPing().
            JsonDataset status = Status(Asql(query));
            Assert.Equal((20000000, "INFO"), (status.ExecutionCode, status.ExecutionSeverity));
            Assert.Equal("ActionsActionHandler - handleAction" + action + "() not implemented.", status.ExecutionMessage);
        }

        /// <summary>
        /// %3B is the URL-encoded ';', so both requests carry PING; and differ only in the
        /// parameter's name.
        /// </summary>
        [Theory]
        [InlineData("/asql?asql=PING%3B", 20000000)]
        [InlineData("/asql?query=PING%3B", 83600052)] // not ?asql=: ARTICLE_CANCEL_INVALID_TABLE
        public void TheRouteAnswersWithTheScreenDocument(string url, int code)
        {
            // The refusal sends the screen document alone, a command's reply wraps it in "document".
            var status = Newtonsoft.Json.Linq.JObject.Parse(client.GetStringAsync(url).Result).SelectTokens("..section").First()[0];
            // SelectTokens("..section") searches at any depth, which lets the same line read both
            // reply shapes. The first section's first entry must be the status, with its execution
            // code under the short key ec.
            Assert.Equal(("status", code), ((string)status["name"], (int)status["dataset"][0]["ec"]));
        }

        [Fact]
        public void TheRouteTellsWhyItRefusesARequestWithoutQuery()
        {
            // Without any query the route puts its reason under em, the short key of the execution
            // message.
            var status = Newtonsoft.Json.Linq.JObject.Parse(client.GetStringAsync("/asql").Result).SelectTokens("..section").First()[0];
            Assert.Equal("Query is null or empty", (string)status["dataset"][0]["em"]);
        }

        [Fact]
        public void TerminalRegistersWaiterLogsInTableOpensArticleIsBookedAndTableShown()
        {
            // INIT TERMINAL creates the session for terminal 903; every later DEVICE 903: command
            // needs it.
            Assert.Equal(23204101, Status(Asql("INIT TERMINAL 903;")).ExecutionCode); // TERMINAL_STARTED
            // Terminal 903 logs waiters in by PIN, so 4711 finds Anna through the MD5 stored in
            // the seed.
            JsonDataset login = Status(Asql("DEVICE 903: INITIALIZE 4711;"));
            Assert.Equal((23202000, 903, "Anna"), (login.ExecutionCode, login.TerminalNumber.Value, login.WaiterName)); // TERMINAL_INIT_LOGIN
            Assert.Equal(23700000, Status(Asql("DEVICE 903: TABLE " + table + ";")).ExecutionCode); // TABLE_OPEN_OK
            // 2x9401 books article 9401 with count 2.
            Assert.Equal(23600000, Status(Asql("DEVICE 903: BOOK PLU 2x9401;")).ExecutionCode); // ARTICLE_BOOK_OK

            // Opening the table that is already open shows it: the reply carries the table number
            // in its status and a table.details dataset for the booked line.
            Results shown = Asql("DEVICE 903: TABLE " + table + ";");

            Assert.Equal(table, Status(shown).TableNumber);
            JsonDataset line = shown.GetJsonBase().document.section.Single(s => s.name == "table.details").dataset.Single();
            // Two Colas at the seeded 3.50 give a balance of 2 × 3.50 = 7.0.
            Assert.Equal((9401, 2, 7.0), (line.ArticleNumber.Value, line.ArticleCount, line.ArticleBalance));
            // The count of 2 is kept on one data row, not two.
            Assert.Equal(1, Rows());
        }

        [Fact]
        public void AWaiterWhoseRoleLacksThePluRightBooksNothing()
        {
            // Empties the role's rights, so PLU_ALLOWED is gone; the next test's seed puts them
            // back.
            using (var context = new syrotec_xxx_context(7))
                context.Database.ExecuteSqlRaw("UPDATE waiterroles SET parameters = '' WHERE id = 7000001");
            // Setup only: the three pieces run as one batch and its results are not checked.
            Asql("INIT TERMINAL 903; DEVICE 903: INITIALIZE 4711; DEVICE 903: TABLE " + table + ";");
            Assert.Equal(83600005, Status(Asql("DEVICE 903: BOOK PLU 9401;")).ExecutionCode); // ARTICLE_BOOK_INVALID_INPUT
            // The refusal must leave no booking line on the table.
            Assert.Equal(0, Rows());
        }

        [Fact]
        public void AMasterWaiterLogsInAndOut()
        {
            // 7300001 is Max's PIN, and his role carries MASTERWAITER.
            Asql("INIT TERMINAL 903; DEVICE 903: INITIALIZE 7300001;");
            // Function 915 makes the logged-in waiter the session's master waiter (Max, id
            // 7300001), and function 916 clears it again.
            Assert.Equal(23203001, Status(Asql("DEVICE 903: FUNCTION 915;")).ExecutionCode); // FUNCTION_EXECUTED
            Assert.Equal(7300001, SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(903).MasterwaiterId);
            Assert.Equal(23203001, Status(Asql("DEVICE 903: FUNCTION 916;")).ExecutionCode);
            Assert.Null(SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(903).MasterwaiterId);
        }

        [Fact]
        public void TheChangedWaiterHoldsTheRightsOfHisRole()
        {
            Asql("INIT TERMINAL 903; DEVICE 903: INITIALIZE 7300001;");
            // FUNCTION 923 with a waiter number switches the session to that waiter: 7302 is Ben,
            // whose id is 7300002.
            Assert.Equal(23202000, Status(Asql("DEVICE 903: FUNCTION 923 7302;")).ExecutionCode); // TERMINAL_INIT_LOGIN
            Assert.Equal(7300002, SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(903).WaiterId);
            Assert.Equal(23202000, Status(Asql("DEVICE 903: FUNCTION 923 7301;")).ExecutionCode); // Ben's role gives him CHANGE_WAITER
        }

        [Fact]
        public void AMasterWaiterHandsTheTerminalToAWaiterWhoLogsInByPin()
        {
            Asql("INIT TERMINAL 903; DEVICE 903: INITIALIZE 7300001;");
            // With Max logged in, Anna's PIN 4711 hands the terminal over: she becomes the waiter
            // while Max stays master waiter.
            Assert.Equal(23202000, Status(Asql("DEVICE 903: INITIALIZE 4711;")).ExecutionCode); // TERMINAL_INIT_LOGIN
            var session = SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(903);
            Assert.Equal((7000001, 7300001), (session.WaiterId, session.MasterwaiterId));
        }

        [Fact]
        public void TableInfoAnswersTheLoggedInWaiter()
        {
            Asql("INIT TERMINAL 903; DEVICE 903: INITIALIZE 4711;");
            // TABLEINFO without an argument answers for the waiter logged in on the terminal, Anna
            // here.
            Assert.Equal(23700007, Status(Asql("DEVICE 903: TABLEINFO;")).ExecutionCode); // TABLE_INFO_OK
        }

        // Terminal 7400001 logs in by PIN (INIT leaves its session closed); its serial number is QX7400001.
        private static void SeedPinTerminal()
        {
            using (var context = new syrotec_xxx_context(7))
            {
                // terminallogin_mode is PIN here, unlike 903's AUTO, which is why this terminal's
                // OPEN below carries 1234.
                context.Database.ExecuteSqlRaw("REPLACE INTO terminals (id, organization_id, is_active, number, name, terminaltype_id, acf_id, terminallogin_mode, waiterlogin_mode, tapster_mode_active, serial_number, parameters) " +
                    "VALUES (7400001, -7, 'Y', 7400001, 'Kasse', 0, 0, 'PIN', 'PIN', 'N', 'QX7400001', 'PERMITTED_WAITERS,NONE,*\\nSITE,NONE,7000001\\nMENUCARD,NONE,901')");
                // Removes this terminal's session from earlier tests, since the constructor's seed
                // only deletes terminal 903's.
                context.Database.ExecuteSqlRaw("DELETE FROM amadeussessions WHERE terminal_id = 7400001");
            }
        }

        [Fact]
        public void OpenOpensAClosedOrPinTerminalAndShutdownFindsTheTerminalByItsNumber()
        {
            SeedPinTerminal();
            // Starts both terminals in one batch.
            Asql("INIT TERMINAL 903; INIT TERMINAL 7400001;");
            // CLOSE then OPEN on the AUTO terminal and OPEN with 1234 on the PIN terminal; both
            // sessions must end up open.
            Assert.Equal(23201010, Status(Asql("DEVICE 903: CLOSE;")).ExecutionCode); // TERMINAL_OPEN_CLOSE
            Assert.Equal(23201000, Status(Asql("DEVICE 903: OPEN;")).ExecutionCode); // TERMINAL_OPEN_OPEN
            Assert.Equal(23201000, Status(Asql("DEVICE 7400001: OPEN 1234;")).ExecutionCode);
            Assert.Equal(("Y", "Y"), (SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(903).IsOpen, SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(7400001).IsOpen));

            // Shutdown deletes the session, so a second shutdown of 903 finds none and fails with
            // 83204100.
            Assert.Equal(23204102, Status(Asql("SHUTDOWN TERMINAL 903;")).ExecutionCode); // TERMINAL_SHUTDOWN
            Assert.Null(SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(903));
            Assert.Equal(83204100, Status(Asql("SHUTDOWN TERMINAL 903;")).ExecutionCode); // TERMINAL_NOT_STARTED
        }

        [Fact]
        public void AStartedTerminalIsStartedAgainByItsSerialNumber()
        {
            SeedPinTerminal();
            Asql("INIT TERMINAL 7400001;");
            // The device prefix gives terminal number 7400001, while INIT TERMINAL names the
            // terminal by its serial QX7400001. Starting it again must keep one session row, which
            // Assert.Single checks.
            Assert.Equal(23204101, Status(Asql("DEVICE 7400001: INIT TERMINAL QX7400001;")).ExecutionCode); // TERMINAL_STARTED
            Assert.Single(SyrotecSessionDAO.GetInstance().ReadAll().Where(s => s.TerminalId == 7400001));
        }

        [Fact]
        public void ATerminalWithAnEmptySiteStarts()
        {
            using (var context = new syrotec_xxx_context(7))
            {
                // The SITE parameter has an empty value: SITE,NONE, is followed directly by the
                // newline.
                context.Database.ExecuteSqlRaw("REPLACE INTO terminals (id, organization_id, is_active, number, name, terminaltype_id, acf_id, terminallogin_mode, waiterlogin_mode, tapster_mode_active, parameters) " +
                    "VALUES (7500001, -7, 'Y', 7500001, 'Garten', 0, 0, 'AUTO', 'PIN', 'N', 'PERMITTED_WAITERS,NONE,*\\nSITE,NONE,\\nMENUCARD,NONE,901')");
                context.Database.ExecuteSqlRaw("DELETE FROM amadeussessions WHERE terminal_id = 7500001");
            }
            Assert.Equal(23204101, Status(Asql("INIT TERMINAL 7500001;")).ExecutionCode); // TERMINAL_STARTED
        }

        [Fact]
        public void AfterASiteOrAProfileIsChosenTheTerminalStillAnswers()
        {
            // Gives Anna's role the rights to change site and profile. It also adds site 7201 and
            // operations profile 7201, whose parameters match terminal 903's.
            using (var context = new syrotec_xxx_context(7))
                foreach (string sql in new[]
                {
                    "UPDATE waiterroles SET parameters = 'CHANGE_SITE,NONE,Y\\nCHANGE_PROFILE,NONE,Y\\nPLU_ALLOWED,NONE,Y' WHERE id = 7000001",
                    "REPLACE INTO sites (id, organization_id, is_active, number, name, pricelevel_id, vat_level) VALUES (7200001, -7, 'Y', 7201, 'Terrasse', 7000001, 1)",
                    "REPLACE INTO operationsprofiles (id, organization_id, is_active, number, name, csvparameters) " +
                        "VALUES (7200001, -7, 'Y', 7201, 'Abend', 'PERMITTED_WAITERS,NONE,*\\nSITE,NONE,7000001\\nMENUCARD,NONE,901')",
                })
                    context.Database.ExecuteSqlRaw(sql);
            Asql("INIT TERMINAL 903; DEVICE 903: INITIALIZE 4711; DEVICE 903: TABLE " + table + ";");

            // Function 71 with 7201 chooses site 7201, so the booking below reports 7201 as its
            // situation number.
            Assert.Equal(23203001, Status(Asql("DEVICE 903: FUNCTION 71 7201;")).ExecutionCode); // FUNCTION_EXECUTED
            JsonDataset booked = Status(Asql("DEVICE 903: BOOK PLU 9401;"));
            Assert.Equal((23600000, 7201), (booked.ExecutionCode, booked.SituationNumber.Value)); // ARTICLE_BOOK_OK on the chosen site

            // Function 904 with 7201 switches to profile 7201, after which a new INIT TERMINAL
            // must still start the terminal.
            JsonDataset profiled = Status(Asql("DEVICE 903: FUNCTION 904 7201;"));
            Assert.Equal((23203002, 7201), (profiled.ExecutionCode, profiled.ProfileNumber.Value)); // FUNCTION_PROFILE_CHANGED
            Assert.Equal(23204101, Status(Asql("INIT TERMINAL 903;")).ExecutionCode); // TERMINAL_STARTED
        }

        /// <summary>
        /// In the first case no INIT runs and the constructor deleted 903's session, so TABLE finds
        /// no session. In the second, no stored PIN hash matches 999999, so no waiter is found.
        /// </summary>
        [Theory]
        [InlineData("DEVICE 903: TABLE 12;", 83600001)] // no session: ARTICLE_BOOK_INVALID_SESSION
        [InlineData("INIT TERMINAL 903; DEVICE 903: INITIALIZE 999999;", 83202002)] // TERMINAL_INIT_UNKNOWN_WAITER
        public void WithoutSessionOrKnownWaiterTheJobFails(string query, int code)
        {
            JsonDataset status = Status(Asql(query));
            Assert.Equal((code, "FAIL"), (status.ExecutionCode, status.ExecutionSeverity));
        }

        [Theory]
        [InlineData("nonsense;")]
        [InlineData("INIT TERMINAL 903; PLU 5 ARTICLE;")]
        public void ASyntaxErrorStopsTheBatchWithUnknownCommand(string query)
        {
            Results r = Asql(query);

            // A syntax error in any piece leaves this single result for the whole batch and no
            // piece runs: the INIT TERMINAL before the bad piece leaves no session behind, as
            // checked below.
            Result only = r.getResultList().Single();
            Assert.Equal((Code.UNKNOWN_COMMAND, Severity.FAIL, "80000000"), (only.code, only.severity, only.amadeusCode));
            // The status dataset carries the same 80000000 as the result's amadeusCode.
            Assert.Equal(80000000, Status(r).ExecutionCode);
            Assert.Null(SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(903)); // INIT TERMINAL did not run
        }

        [Theory]
        [InlineData(" ; ;", 0)]
        [InlineData(";PING;; ;", 1)]
        public void EmptyPiecesAreSkipped(string query, int results)
        {
            // Blank pieces around or between ';' produce no result: " ; ;" gives none and ";PING;;
            // ;" gives only PING's.
            Results r = Asql(query);
            Assert.Equal(results, r.getResultList().Count);
            // With no result at all there is no JSON document, and GetJsonBase gives null.
            Assert.Equal(results == 0, r.GetJsonBase() == null);
        }

        [Fact]
        public void AHandlerThrowingRollsTheWholeBatchBack()
        {
            // Starts 903 with Anna at this test's table, so the DEVICE piece of the batch below
            // reaches its handler.
            Asql("INIT TERMINAL 903; DEVICE 903: INITIALIZE 4711; DEVICE 903: TABLE " + table + ";");

            // The printer's save joins the batch transaction (bookings, tables and sessions are
            // saved outside it by their DAOs). Updating an article is not implemented (ArticleCommandHandler.UpdateArticle throws).
            Results r = Asql("SET PRINTER 903 ONLINE; DEVICE 903: UPDATE ID 9401 SITUATION 2;");

            // The throw leaves the batch with no results.
            Assert.Empty(r.getResultList());
            // Still 0 as seeded: the printer's change in the same batch was rolled back.
            Assert.Equal(0, PrinterDeviceDAO.GetInstance().ReadByNumber(903).Online);
            Asql("SET PRINTER 903 ONLINE;"); // alone it commits
            // The same command in a batch of its own is committed and stays.
            Assert.Equal(1, PrinterDeviceDAO.GetInstance().ReadByNumber(903).Online);
        }
    }
}
