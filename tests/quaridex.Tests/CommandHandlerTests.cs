/*
 * Drives the /asql command handlers end to end against organisation 7's database. HandlerData is
 * built once for the test class as an xUnit class fixture and seeds a terminal with a waiter and
 * open session, finance types, a printer, a slip, and a hotel device with one guest. The tests
 * send command text through AsqlChecker and check the last reply's code or message, often
 * rereading rows through the DAOs as well. Most commands carry the prefix "device <terminal
 * number>:", which ties them to the seeded session, and NewTable makes a fresh open table that
 * session's current one, so each test that books calls it first. The shared "database" collection
 * keeps these tests from running alongside the other database tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.EntityFrameworkCore;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecMasterModels.Models;
using quaridex.SyrotecModels.Models;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>
    /// Own data in organisation 7 for the 13 handlers: a terminal with a logged-in waiter, finance
    /// types, a printer, a slip, a hotel interface with a guest. Each test that books opens its own table.
    /// </summary>
    public sealed class HandlerData
    {
        /// <summary>
        /// Shared random source for numbers and ids. N() returns 100000 to 99999998, so the small
        /// numbers used in the failure cases, such as 1 or 0, are outside the fixture's own range.
        /// </summary>
        private static readonly Random Rnd = new Random();
        public static int N() => Rnd.Next(100000, 99999999);
        /// <summary>
        /// Article is set by its initializer before the constructor body runs. The other numbers
        /// are assigned inside the constructor, some within object initializers (Number = Terminal
        /// = N()), which a readonly field permits only there.
        /// </summary>
        public readonly int Article = N(), Terminal, Printer, Hotel, HotelType, Sales, Cash, Card, Room;
        public readonly long Slip;
        /// <summary>
        /// GetTempFileName creates an empty file. The constructor fills it as the hotel's settings
        /// file, whose bookingPath names Config + ".booking".
        /// </summary>
        public readonly string Guest = "R" + N(), Config = Path.GetTempFileName();
        public readonly AmadeusSessionDTO Session;

        public HandlerData()
        {
            // Set first, because the contexts and DAOs below open the organisation database that
            // this number selects (GetContextSelectsTheDatabase expects amadeus_7 for 7). The rows
            // themselves carry organisation id -7.
            orga.organization_number = 7;
            using (var db = new syrotec_xxx_context(7))
                db.Database.ExecuteSqlRaw("INSERT INTO Salesarticles (id, organization_id, number, detailcategory_id, priority, name, type) VALUES ({0}, -7, {0}, 0, 0, 'Cola', 'MAIN')", Article);
            // Finance returns type numbers, not ids. Its third argument becomes CanDrawback: "Y"
            // for cash, "N" for card and room, and unset for sales.
            Sales = Finance("SALES", "Verkauf", null);
            Cash = Finance("CASH", "Bar", "Y");
            Card = Finance("PAYMENT", "Karte", "N");
            Room = Finance("PAYMENT", "Zimmer", "N");
            var waiter = new WaiterDTO { OrganizationId = -7, IsActive = "Y", Number = N(), Name = "Toni", PersonId = 1 };
            // CreateUpdate returns the new id as a nullable long, and .Value throws if it is null,
            // so a failed insert stops the fixture here.
            waiter.Id = (int)WaiterDAO.GetInstance().CreateUpdate(waiter).Value;
            var terminal = new TerminalDTO { OrganizationId = -7, IsActive = "Y", Number = Terminal = N(), Name = "handler tests" };
            terminal.Id = (int)TerminalDAO.GetInstance().CreateUpdate(terminal).Value;
            Session = new AmadeusSessionDTO { OrganizationId = -7, TerminalId = terminal.Id, WaiterId = waiter.Id, IsOpen = "Y" };
            // The session joins terminal and waiter. Commands prefixed with data.Terminal find it,
            // and NewTable later points its TableheaderId at each new table.
            Session.Id = SyrotecSessionDAO.GetInstance().CreateUpdate(Session).Value;
            // Online = 1 is the starting state that the printer test switches off. Only the number
            // is kept, because commands address printers by number.
            PrinterDeviceDAO.GetInstance().CreateUpdate(new PrinterDeviceDTO { OrganizationId = -7, IsActive = "Y", Number = Printer = N(), Name = "Kueche", Online = 1 });
            // A NEW slip on this terminal, which "refresh slip" lists until it is marked printed.
            Slip = SlipStateDAO.GetInstance().CreateUpdate(new SlipStateDTO { OrganizationId = -7, TerminalId = terminal.Id, WaiterId = waiter.Id, State = "NEW",
                Createdatetime = DateTime.Now, Lastchange = DateTime.Now, Systemnumber = N() }).Value;
            var type = new PeripheralEquipmentTypeDTO { IsActive = "Y", Number = HotelType = N(), Name = "hotel", Swtype = "HOTEL" };
            type.Id = (int)PeripheralEquipmentTypeDAO.GetInstance().CreateUpdate(type).Value;
            // The room test checks that the booking file named here exists after a room charge.
            File.WriteAllText(Config, "bookingPath=" + Config + ".booking\n");
            // Parameters bind the device to the room finance type's number and to the settings
            // file. InterfaceIsConfiguredAndInvoked overwrites them and then writes this same
            // value back.
            var hotel = new PeripheralEquipmentDeviceDTO { OrganizationId = -7, IsActive = "Y", Number = Hotel = N(), Name = "hotel" + Hotel,
                PeripheralequipmentdevicetypeId = type.Id, Parameters = "fintype=" + Room + ",file=" + Config };
            hotel.Id = (int)PeripheralEquipmentDeviceDAO.GetInstance().CreateUpdate(hotel).Value;
            var provider = new FinancialServiceProviderDTO { OrganizationId = -7, IsActive = "Y", Number = N(), Name = "velox", Type = "HOTEL" };
            provider.Id = (int)FinancialServiceProviderDAO.GetInstance().CreateUpdate(provider).Value;
            // Positional values in the order Organization1Id, Organization2Id, FinancetypeId,
            // FinancialserviceproviderId, Version, matching the row that TableToPay adds through
            // the context. The room type is read back by number because Finance returns numbers,
            // not ids.
            using (var db = new syrotec_xxx_context(7))
                db.Database.ExecuteSqlRaw("INSERT INTO Financialserviceproviderassociation VALUES (-7, -7, {0}, {1}, 1)", FinanceTypeDAO.GetInstance().ReadByNumber(Room).Id, provider.Id);
            // Reservation Guest in room 101, valid from today for two days, so the room commands
            // list this guest and accept a posting to it.
            GuestDAO.GetInstance().CreateUpdate(new GuestDTO { OrganizationId = -7, PeripheralequipmentdeviceId = hotel.Id, Reservationnumber = Guest, Room = "101",
                Guestname = "Huber", Reservationfrom = DateTime.Today, Reservationuntil = DateTime.Today.AddDays(2) });
        }

        /// <summary>
        /// Creates a category with the given cattype and a finance type inside it, then returns the
        /// type's number. The id returned by CreateUpdate is not kept, so callers that need it look
        /// the type up with ReadByNumber, as the association insert and NewTable do.
        /// </summary>
        private static int Finance(string cattype, string name, string drawback)
        {
            var category = new FinanceCategoryDTO { OrganizationId = -7, IsActive = "Y", Number = N(), Name = cattype, Cattype = cattype };
            category.Id = (int)FinanceCategoryDAO.GetInstance().CreateUpdate(category).Value;
            var finance = new FinanceTypeDTO { OrganizationId = -7, IsActive = "Y", Number = N(), Name = name, CategoryId = category.Id, CanDrawback = drawback, UseMixedAllowed = "Y", VatId = 1 };
            FinanceTypeDAO.GetInstance().CreateUpdate(finance);
            return finance.Number;
        }

        /// <summary>A new open table with one article row of 2 x 5.00 (balances carry 6 decimals) becomes the session's table.</summary>
        public TableHeaderDTO NewTable()
        {
            // OPENTABLE marks the table as open. The random table number keeps each test on its
            // own table.
            var table = new TableHeaderDTO { OrganizationId = -7, AccountingType = "OPENTABLE", TableNumber = N().ToString(), Document = 0, WaiterId = Session.WaiterId, Bookdate = DateTime.Now };
            table.Id = TableHeaderDAO.GetInstance().CreateUpdate(table).Value;
            // Amounts carry six decimals: PricePerUnit 5_000_000 is 5.00, and Count 2 makes Amount
            // and Balance 10_000_000, which is 10.00. This is the sum the finance and room tests
            // pay against, booked on the sales finance type.
            TableDataDAO.GetInstance().CreateUpdate(new TableDataDTO { OrganizationId = -7, TableheaderId = table.Id, TerminalId = Session.TerminalId, WaiterId = Session.WaiterId.Value,
                FinancetypeId = FinanceTypeDAO.GetInstance().ReadByNumber(Sales).Id, ArticleId = Article, Count = 2, Amount = 10_000_000, PricePerUnit = 5_000_000, Balance = 10_000_000,
                Articlename = "Cola", Bookdatetime = DateTime.Now, EventNumber = 1 });
            // The session is reread and saved with the new table, so the update starts from the
            // stored row rather than the fixture's copy. Device commands then act on this table.
            var session = SyrotecSessionDAO.GetInstance().ReadById(Session.Id);
            session.TableheaderId = table.Id;
            SyrotecSessionDAO.GetInstance().CreateUpdate(session);
            return table;
        }
    }

    [Collection("database")]
    public class CommandHandlerTests : IClassFixture<HandlerData>
    {
        private readonly HandlerData data;
        /// <summary>
        /// Resets the organisation number for every test, because GetContextSelectsTheDatabase in
        /// the same collection switches it to 12.
        /// </summary>
        public CommandHandlerTests(HandlerData data) { this.data = data; orga.organization_number = 7; }

        /// <summary>The last result of the batch, as /asql gets it.</summary>
        private static Result Asql(string commands) => AsqlChecker.GetInstance().Checker(commands, null).getResultList().Last();
        /// <summary>
        /// The seeded terminal's number lets the handler find the session and its current table.
        /// </summary>
        private string Device(string command) => "device " + data.Terminal + ": " + command;
        /// <summary>
        /// Replication and interface commands take their XML as Base64 of its UTF-8 bytes.
        /// </summary>
        private static string Base64(string xml) => Convert.ToBase64String(Encoding.UTF8.GetBytes(xml));
        private static long Balance(long table) => TableDataDAO.GetInstance().ReadAllFromTableHeader(table).Sum(t => t.Balance ?? 0);

        /// <summary>
        /// Organisation 7 exists in the master database and 424242 does not. For the unknown
        /// organisation only the code is pinned, because its expected message is empty.
        /// </summary>
        [Theory]
        [InlineData("show status for organization", Code.SUCCESS, "7 Quaridex: active=Y")]
        [InlineData("use organization 7", Code.SUCCESS, "7 Quaridex")]
        [InlineData("use organization 424242", Code.NO_ORGANIZATION_IN_USE, "")]
        public void OrganizationInUseIsShownAndCheckedAgainstTheMasterDatabase(string command, Code code, string message)
        {
            var result = Asql(command);
            Assert.Equal(code, result.code);
            Assert.StartsWith(message, result.amadeusMessage);
        }

        [Fact]
        public void NewsAreTheNewestOfTheMasterDatabaseAndACountOfZeroFails()
        {
            var text = "news " + HandlerData.N();
            // The news entry is written to the master database with a random text, so it is the
            // newest entry and can be told apart from any seeded news.
            using (var db = new amadeusContext()) { db.News.Add(new News { Version = 1, Text = text }); db.SaveChanges(); }
            Assert.Equal(text, Asql("get 1 news").amadeusMessage);
            // A count of zero is rejected as invalid input rather than returning an empty list.
            Assert.Equal(Code.INVALID_INPUT, Asql("get 0 news").code);
        }

        [Fact]
        public void LanguageAndOutputModeAreSetAndReadBack()
        {
            // The culture is saved because "set language" changes it. The finally block restores
            // it, so later tests format numbers as before even if an assert fails.
            var culture = CultureInfo.CurrentCulture;
            try
            {
                // The reply is the upper-case code, while orga.Language holds the culture itself.
                Assert.Equal("EN", Asql("set language en; get language").amadeusMessage);
                Assert.Equal("en", orga.Language.TwoLetterISOLanguageName);
            }
            finally { CultureInfo.DefaultThreadCurrentCulture = null; CultureInfo.CurrentCulture = culture; }
            // The mode is xml before this test switches it to text.
            Assert.Equal("xml", Asql("get output mode").amadeusMessage);
            Assert.Equal("text", Asql("set output mode text; get output mode").amadeusMessage);
        }

        [Fact]
        public void PrinterStateIsChangedAndShownAndAnUnknownPrinterFails()
        {
            // Three commands run in one batch, and only the status reply is checked. Its tail
            // shows both changes made before it.
            var result = Asql("set printer " + data.Printer + " offline; set printer " + data.Printer + " version 2.1; show status for printer " + data.Printer);
            Assert.EndsWith("active=Y online=N version=2.1", result.amadeusMessage);
            // "offline" is stored as Online = 0.
            Assert.Equal(0, PrinterDeviceDAO.GetInstance().ReadByNumber(data.Printer).Online);
            // Printer number 1 is outside the fixture's number range and is refused.
            Assert.Equal(Code.INVALID_INPUT, Asql("set printer 1 online").code);
        }

        [Fact]
        public void SlipPrintedLeavesTheOpenSlipsOfTheTerminalAndAnUnknownSlipFails()
        {
            // Before printing, the terminal's open slips are listed as "<id> <state>".
            Assert.Equal(data.Slip + " NEW", Asql(Device("refresh slip")).amadeusMessage);
            Assert.Equal(data.Slip + " PRINTED", Asql("set slip " + data.Slip + " printed " + data.Printer).amadeusMessage);
            // Once printed, the slip leaves the open list, so the reply is empty.
            Assert.Equal("", Asql(Device("refresh slip")).amadeusMessage);
            // The printer number from the set command is stored on the slip.
            Assert.Equal(data.Printer, SlipStateDAO.GetInstance().ReadById(data.Slip).PrinterId);
            Assert.Equal(Code.INVALID_INPUT, Asql("set slip 0 printed").code);
        }

        [Fact]
        public void MonitorMovesRowsIntoAZoneAndListsThem()
        {
            // New rows start in prezone and are listed as "<table> <count>x <article> <zone>".
            var table = data.NewTable();
            Assert.Equal(table.TableNumber + " 2x Cola prezone", Asql(Device("monitor status prezone table " + table.TableNumber)).amadeusMessage);
            // The move's own reply is not checked; the status query and the stored row prove the
            // move.
            Asql(Device("monitor workzone table " + table.TableNumber));
            Assert.Equal(table.TableNumber + " 2x Cola workzone", Asql(Device("monitor status workzone table " + table.TableNumber)).amadeusMessage);
            var row = TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id).Single();
            Assert.Equal("workzone", row.Monitoringstate);
            // The move is also recorded as a monitoring-state row for the table row.
            Assert.Contains(MonitoringStateDAO.GetInstance().ReadAll(), m => m.TabledataId == row.Id && m.State == "workzone");
        }

        [Theory]
        [InlineData("monitor inzone table nosuchtable", "83750002")]
        [InlineData("monitor inzone event first", "83750003")]
        public void MonitorRejectsAnUnknownTableAndAFilterThatIsNoNumber(string command, string code)
        {
            // amadeusCode is compared as text.
            Assert.Equal(code, Asql(Device(command)).amadeusCode);
        }

        [Fact]
        public void FinancePaysPartlyReversesGivesChangeAndTotalPaysTheRestInCash()
        {
            var table = data.NewTable();
            // the list itself (the reply's finance section asks every type's provider, so it is left out here)
            var list = ASQLProcess.GetInstance().Process(new List<Command> { new Command(Actions.OPEN, Subjects.FINANCE, "", new Dictionary<string, object>(), data.Terminal.ToString()) });
            Assert.Contains(data.Card + " Karte", list.Single().amadeusMessage);
            // Paying 3,00 by card (decimal comma) on the 10.00 table leaves a balance of 7.00 with
            // no change.
            Assert.Equal(data.Card + " Karte: balance 7.00, change 0.00", Asql(Device("finance " + data.Card + " amount 3,00 xml x")).amadeusMessage);
            // Aborting the card payment restores the 10.00 balance, and subtotal then reports the
            // same figure.
            Assert.Equal("10.00", Asql(Device("abort finance " + data.Card)).amadeusMessage);
            Assert.Equal("10.00", Asql(Device("subtotal xml x")).amadeusMessage);
            // Cash 20 on 10.00 gives balance 0.00 and change 10.00.
            Assert.Equal(data.Cash + " Bar: balance 0.00, change 10.00", Asql(Device("finance " + data.Cash + " amount 20 xml x")).amadeusMessage);
            Assert.Contains(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), t => t.Balance == 10_000_000 && t.FinancetypeId == 21);
            // A second table, so "total" starts from an unpaid 10.00. Total pays it all, leaving
            // 0.00 and storing a -10.00 row.
            table = data.NewTable();
            Assert.Equal("0.00", Asql(Device("total xml x")).amadeusMessage);
            Assert.Contains(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), t => t.Balance == -10_000_000 && t.FinancetypeId == 20);
        }

        [Fact]
        public void FinanceAsksForTheCoverChargeUntilTheClaimIsIgnored()
        {
            var table = data.NewTable();
            table.CoverCharge = 20_000_000; // more than the 10.00 booked
            TableHeaderDAO.GetInstance().CreateUpdate(table);
            // With a cover charge of 20.00 against 10.00 booked, finance does not book and answers
            // with the cover-charge code.
            Assert.Equal(global::quaridex.AmadeusCode.CodeDefinition.FINANCE_COVER_CHARGE_IGNORE.ToString(), Asql(Device("finance " + data.Cash + " amount 20 xml x")).amadeusCode);
            // The same payment with ignoreclaim is booked as if there were no cover charge.
            Assert.Equal(data.Cash + " Bar: balance 0.00, change 10.00", Asql(Device("finance " + data.Cash + " amount 20 ignoreclaim xml x")).amadeusMessage);
        }

        [Fact]
        public void CloseTablesPaysEachTableInCashClosesItAndPrintsTheBill()
        {
            var table = data.NewTable();
            // The print target is the shared IP printer from DeviceDriverTests, so the bill lands
            // in its job folder.
            Assert.Equal(Code.SUCCESS, Asql(Device("closetables table " + table.TableNumber + " print " + DeviceDriverTests.Printer.Value.device.Number)).code);
            // paid as the table's waiter, closed into the next document, its bill printed
            Assert.Contains(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), t => t.Balance == -10_000_000 && t.FinancetypeId == 20 && t.WaiterpersonId == 1);
            var closed = TableHeaderDAO.GetInstance().ReadById(table.Id);
            // Closing turns the table into a BILL, gives it the highest document number and marks
            // it printed.
            Assert.Equal(("BILL", TableHeaderDAO.GetInstance().GetMaxDocumentNumber(), "Y"), (closed.AccountingType, closed.Document, closed.Printed));
            // PrintedJob waits for this table's finished job. Its sum is 0.00 because the cash
            // payment balanced the table.
            var bill = DeviceDriverTests.PrintedJob("Tisch: " + table.TableNumber);
            Assert.Contains("RECHNUNG\n", bill);
            Assert.Contains("Summe: 0.00\n", bill);
        }

        [Theory]
        [InlineData("finance 1 xml x", "83600073")]                 // no such finance type
        [InlineData("finance CARD amount 20.00 xml x", "83600073")] // more than the balance: no change, no negative balance
        [InlineData("finance CARD amount none xml x", "83600073")]  // amount is no number
        [InlineData("abort finance CARD", "83600092")]              // nothing paid with it
        public void FinanceRejectsWhatItCannotBook(string command, string code)
        {
            // Each case needs an open table holding 10.00. CARD is replaced by the card type's
            // number, so 20.00 is more than the balance.
            data.NewTable();
            Assert.Equal(code, Asql(Device(command.Replace("CARD", data.Card.ToString()))).amadeusCode);
        }

        [Fact]
        public void RoomListsHotelsRoomsGuestsAndPostsTheTableToTheGuest()
        {
            var table = data.NewTable();
            // Without arguments, "room" lists hotel devices as "<number> <name>". Given a hotel it
            // lists the rooms, and given a room it lists the guests as "<reservation> <name>".
            Assert.Contains(data.Hotel + " hotel" + data.Hotel, Asql(Device("room")).amadeusMessage);
            Assert.Equal("101", Asql(Device("room hotel " + data.Hotel)).amadeusMessage);
            Assert.Equal(data.Guest + " Huber", Asql(Device("room hotel " + data.Hotel + " 101")).amadeusMessage);
            // Room 999 has no guest, so the request is invalid input.
            Assert.Equal(Code.INVALID_INPUT, Asql(Device("room hotel " + data.Hotel + " 999")).code);
            // Posting to the guest books the whole table, stored as -10.00 with the reservation at
            // the start of Addinfo.
            Assert.Equal(Code.SUCCESS, Asql(Device("room hotel " + data.Hotel + " 101 " + data.Guest)).code);
            Assert.Contains(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), t => t.Balance == -10_000_000 && t.Addinfo.StartsWith(data.Guest));
            Assert.True(File.Exists(data.Config + ".booking")); // the hotel interface wrote the booking file
        }

        [Fact]
        public void ReplicationImportsAndExportsTheDevicePropertiesAndAnUnknownDeviceIsRefused()
        {
            // A document with content is stored as the hotel device's properties, and the reply
            // carries code 24951001.
            Assert.Equal("24951001", Asql("replication " + data.Hotel + " xml " + Base64("<p><ip>127.0.0.1</ip><port>5010</port></p>")).amadeusCode);
            // An empty document stores nothing, and the reply returns the stored properties.
            Assert.Equal("<p><ip>127.0.0.1</ip><port>5010</port></p>", Asql("replication " + data.Hotel + " xml " + Base64("<p/>")).amadeusMessage);
            Assert.Equal("84950002", Asql("replication 1 xml " + Base64("<p/>")).amadeusCode);
        }

        [Fact]
        public void InterfaceIsConfiguredAndInvokedAndAnUnknownTypeFails()
        {
            var xml = Base64("<p><fintype>" + data.Room + "</fintype></p>");
            // sip sets the device's type and file and takes parameters from the XML. The reply is
            // the resulting parameter string, now naming the file "cfg".
            Assert.Equal("fintype=" + data.Room + ",file=cfg", Asql("sip " + data.Hotel + " type " + data.HotelType + " file cfg xml " + xml).amadeusMessage);
            Assert.Equal(Code.NOTPOSSIBLE, Asql("rmi " + data.Hotel + " xml " + xml).code); // there is no file "cfg"
            Assert.Equal(Code.INVALID_INPUT, Asql("sip " + data.Hotel + " type 1 file cfg xml " + xml).code);
            // With file pointing at the real settings file, rmi succeeds.
            Assert.Equal("Okay", Asql("rmi " + data.Hotel + " xml " + Base64("<p><file>" + data.Config + "</file></p>")).amadeusMessage);
            // Restores the fixture's parameters, which sip replaced with file=cfg, so the room
            // tests still find the settings file.
            var device = PeripheralEquipmentDeviceDAO.GetInstance().ReadByNumber(data.Hotel);
            device.Parameters = "fintype=" + data.Room + ",file=" + data.Config;
            PeripheralEquipmentDeviceDAO.GetInstance().CreateUpdate(device);
        }

        [Theory]
        [InlineData("function", "23203100")]     // the functions the waiter may use
        [InlineData("function 9999", "83203006")] // no such function
        [InlineData("function 210", "83203003")]  // viewing documents is not permitted
        public void FunctionListsRunsOrRefuses(string command, string code)
        {
            Assert.Equal(code, Asql(Device(command)).amadeusCode);
        }

        [Fact]
        public void HelpGivesTheCodeDocumentation()
        {
            // Built as a Command directly. The reply starts with the code followed by a colon.
            var help = ASQLProcess.GetInstance().Process(new List<Command> { new Command(Actions.SHOW, Subjects.HELP, "80000002") }).Single();
            Assert.Equal("80000002: ", help.amadeusMessage);
        }
    }
}
