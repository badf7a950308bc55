/*
 * Exercises the printer, card-terminal and hotel drivers over local sockets and temporary files.
 * Printer is created lazily once per run and registered with ServerPushTaskThread, and PrintedJob
 * polls its job folder; CommandHandlerTests uses both for bills. The ZVT tests use the ZvtTerminal
 * class or FakeTerminal, a TcpListener that plays a scripted byte exchange. TableToPay builds a
 * full payment chain for the finance, room and bill handlers: session, open table with 12.50
 * booked, finance type, provider association and peripheral device.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using MineNex.Printer;
using MineNex.Printer.Device;
using MineNex.Support.Constants;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.interfaces;
using quaridex.interfaces.elpays.impl;
using quaridex.interfaces.hotels.file.impl;
using quaridex.ServerProvider;
using Stubs.PrinterOnIp;
using Stubs.ZvtTerminal;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>The device drivers against the stand-ins (printer on IP, ZVT terminal) and the hotel file.</summary>
    [Collection("database")]
    public class DeviceDriverTests
    {
        private static readonly Random Rnd = new Random();
        public DeviceDriverTests() { orga.organization_number = 7; }

        /// <summary>
        /// A new folder per call, named with a GUID so that tests and runs never share files.
        /// </summary>
        private static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "devdrv-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Binding to port 0 makes the system assign a free port, which is then released. Nothing
        /// listens there afterwards, which the unanswered-printer test relies on.
        /// </summary>
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // One printer stand-in for the run, known to the push task as an IP printer (its printers are read once).
        internal static readonly Lazy<(PrinterOnIp printer, string folder, PrinterDeviceDTO device)> Printer = new Lazy<(PrinterOnIp, string, PrinterDeviceDTO)>(() =>
        {
            // Lazy runs this factory once, on first Value, in whichever test gets there first, so
            // the organisation is set here as well.
            orga.organization_number = 7;
            var folder = TempDir();
            // Port 0 lets the printer pick a free port, read back as printer.Port for the device's
            // config. Each job is written as a file into folder.
            var printer = new PrinterOnIp(0, folder);
            printer.Start();
            var dev = new PrinterDeviceDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "device test", IsActive = "Y",
                InfrastructureConfig = "<config><device type=\"IP\"><name>127.0.0.1</name><port>" + printer.Port + "</port></device></config>" };
            dev.Id = (int)PrinterDeviceDAO.GetInstance().CreateUpdate(dev).Value;
            // InitPrinter is non-public, so it is invoked through reflection to make the push task
            // read the printer rows now, while this device row exists.
            typeof(ServerPushTaskThread).GetMethod("InitPrinter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ServerPushTaskThread.GetInstance(), null);
            // The row is removed once it has been read. Callers still address the printer through
            // dev.Number.
            PrinterDeviceDAO.GetInstance().Delete(dev);
            return (printer, folder, dev);
        });

        // The print job (as Latin-1 text) that holds the marker, once it is complete (cut).
        internal static string PrintedJob(string marker)
        {
            // Polls up to 100 times, 50 ms apart (about 5 s); Thread.Sleep in the iterator runs
            // after each pass. Latin-1 keeps each byte as one char so ESC/POS bytes can be
            // matched, and a file counts only once it holds both the marker and the cut.
            for (var i = 0; i < 100; i++, Thread.Sleep(50))
                foreach (var job in Directory.GetFiles(Printer.Value.folder).Select(f => Encoding.Latin1.GetString(File.ReadAllBytes(f))))
                    if (job.Contains(marker) && job.Contains("\x1dVA\x03"))
                        return job;
            // Empty when no job matched in time, which makes the callers' asserts fail.
            return "";
        }

        [Fact]
        public void BonOfATableReachesThePrinterOnIpAsEscPos()
        {
            // Forces the printer setup before anything is printed.
            _ = Printer.Value;
            var table = new TableHeaderDTO { OrganizationId = -7, TableNumber = "T" + Rnd.Next(100000, 999999), Bookdate = DateTime.Today, LastUpdated = DateTime.Now };
            table.Id = TableHeaderDAO.GetInstance().CreateUpdate(table).Value;
            // Two unprinted rows on a table whose random number serves as the job's marker.
            var datas = new[] { "Cola", "Pils" }.Select(n => new TableDataDTO { OrganizationId = -7, TableheaderId = table.Id, FinancetypeId = 1,
                Articlename = n, Count = 1, Balance = 250, Bookdatetime = DateTime.Now, Printed = "N" }).ToList();

            PrintersThread.GetInstance().PrintTableDatas(null, table, datas);

            var printed = PrintedJob(table.TableNumber);
            Assert.StartsWith("\x1b@\n\x1b!\x08\x1d!\x11" + "BON\n", printed);
            Assert.Contains("\x1b!\x10" + "Tisch:", printed);
            Assert.Contains("x \x1b!\x08" + "Cola", printed);
            Assert.Contains("x \x1b!\x08" + "Pils", printed);
            // No "&" remains, so none of the &TAG& markup seen in the slip-printing test reached
            // the printer unconverted.
            Assert.DoesNotContain("&", printed);
            // Printing sets Printed to "Y" on every row in the database.
            Assert.All(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), td => Assert.Equal("Y", td.Printed));
        }

        /// <summary>
        /// ESC ! 0 and GS ! 0 reset both print mode and character size to normal.
        /// </summary>
        private const string Font1 = "\x1b!\x00\x1d!\x00";

        // Prints a bon of the given rows on a new table, booked by a new waiter of the given name.
        private static (TableHeaderDTO table, string printed) PrintBonOfANewTable(string waiterName, params (string name, long count, long balance)[] rows)
        {
            _ = Printer.Value;
            // Numbers in 7200000–7299999 make the waiter and table new each time. The waiter's
            // name is what the bon shows.
            var waiter = new WaiterDTO { OrganizationId = -7, Number = Rnd.Next(7200000, 7300000), Name = waiterName, IsActive = "Y" };
            waiter.Id = (int)WaiterDAO.GetInstance().CreateUpdate(waiter).Value;
            var table = new TableHeaderDTO { OrganizationId = -7, TableNumber = "T" + Rnd.Next(7200000, 7300000), Bookdate = DateTime.Today, LastUpdated = DateTime.Now };
            table.Id = TableHeaderDAO.GetInstance().CreateUpdate(table).Value;
            PrintersThread.GetInstance().PrintTableDatas(null, table, rows.Select(r => new TableDataDTO { OrganizationId = -7, TableheaderId = table.Id, FinancetypeId = 1,
                WaiterId = waiter.Id, Articlename = r.name, Count = r.count, Balance = r.balance, Bookdatetime = DateTime.Now, Printed = "N" }).ToList());
            return (table, PrintedJob(table.TableNumber));
        }

        [Fact]
        public void BonShowsTodayItsSlipNumberAndItsWaiter()
        {
            // 2_500_000 is 2.50 with six decimals.
            var (table, printed) = PrintBonOfANewTable("Vreni", ("Cola", 1, 2_500_000));

            Assert.Contains(Font1 + DateTime.Now.ToString("dd.MM.yyyy") + " ", printed);
            // 1 marks the table's first slip, and the rows get EventNumber 1 to match.
            Assert.Contains("BON:" + Font1 + "1 ", printed); // the table's first slip
            Assert.Contains("Bediener: " + Font1 + "Vreni ", printed);
            Assert.All(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), td => Assert.Equal(1, td.EventNumber));
        }

        [Fact]
        public void BonLinesShowTheirCountAndAmount()
        {
            var (_, printed) = PrintBonOfANewTable("Vreni", ("Cola", 2, 5_000_000), ("Pils", 1, 3_200_000));

            // The count comes before the font codes, and names are padded to 13 characters.
            // Balance 5_000_000 prints as "5.00" and 3_200_000 as "3.20", right-aligned.
            Assert.Contains("2  " + Font1 + Font1 + "x \x1b!\x08" + "Cola         " + Font1 + Font1 + "  5.00  \n", printed);
            Assert.Contains("1  " + Font1 + Font1 + "x \x1b!\x08" + "Pils         " + Font1 + Font1 + "  3.20  \n", printed);
        }

        [Fact]
        public void SlipToAPrinterThatDoesNotAnswerIsNotPrinted()
            => Assert.False(new EpsonTM88(new IPDevice(PeripheralDeviceType.PRINTER, "127.0.0.1", FreePort())).PrintSlip("text=&INIT&x&NEWLINE&"));

        [Fact]
        public void CardPaymentIsAuthorisedByTheZvtTerminalAndCountedInTheDayEnd()
        {
            // Port 0 makes the terminal pick a free port, read back as terminal.Port.
            var terminal = new ZvtTerminal(0);
            terminal.Start();
            var zvt = ZVT.GetInstance();
            try
            {
                Assert.True(zvt.StartUp(new Dictionary<string, object> { ["timeout"] = "5" }));
                // masterpin 123456 reappears in the registration bytes as 12-34-56. terminals=1;2
                // maps terminal numbers to this account, so GetTerminalsByNumber(2) returns card1.
                var dev = new PeripheralEquipmentDeviceDTO { Name = "card1", Parameters = "fintype=3,ip=127.0.0.1,port=" + terminal.Port + ",masterpin=123456,terminals=1;2" };
                Assert.True(zvt.Initialize("card1", dev).isSuccess());
                Assert.Equal(new List<string> { "card1" }, zvt.GetTerminalsByNumber(2));
                var param = new Dictionary<string, object>();

                // A payment is passed as a negative amount, -12.5 for 12.50. Card type and receipt
                // texts come back in param.
                var booked = zvt.BookAmount("card1", -12.5, param);

                Assert.True(booked.isSuccess(), booked.getMessage());
                Assert.Contains("06-00-04-12-34-56-08", terminal.Received); // registration with the master pin
                // The amount follows the 06-01-07-04 header as six BCD bytes: 12.50 becomes
                // 00-00-00-00-12-50.
                Assert.Contains("06-01-07-04-00-00-00-00-12-50", terminal.Received); // authorisation of 12.50 in BCD
                Assert.Equal(CardTypeMethods.CardType.girocard, param["cardtype"]);
                Assert.Contains("KUNDENBELEG", (string)param["client"]);

                // The day end reports per account, and its amount sums the payment booked above.
                var dayEnd = zvt.DayEnd()["card1"];
                Assert.True(((ServiceProviderResult)dayEnd["result"]).isSuccess());
                Assert.Equal(12.5, dayEnd["amount"]);
                Assert.Contains("SUMME EUR 12.50", (string)dayEnd["admin"]);
            }
            finally
            {
                // Shut down in finally because ZVT.GetInstance is shared by every ZVT test here.
                zvt.ShutDown();
                terminal.Stop();
            }
        }

        // Refused before anything is sent: an amount of 10000 or more, an account without a terminal.
        [Theory]
        [InlineData("card2", -10000.0, "Betrag zu hoch")]
        [InlineData("nobody", -1.0, "Fehler bei Buchung")]
        public void CardPaymentIsRefusedWithoutSending(string account, double balance, string message)
        {
            var terminal = new ZvtTerminal(0);
            terminal.Start();
            var zvt = ZVT.GetInstance();
            try
            {
                zvt.StartUp(new Dictionary<string, object>());
                zvt.Initialize("card2", new PeripheralEquipmentDeviceDTO { Parameters = "ip=127.0.0.1,port=" + terminal.Port });
                // An amount of -10000 is refused for its size. "nobody" was never initialised, so
                // no terminal is found for it.
                var booked = zvt.BookAmount(account, balance, new Dictionary<string, object>());
                Assert.Equal((ServiceProviderResult.TransactionResult.FAILURE, message), (booked.getResult(), booked.getMessage()));
                // No 06-01 authorisation reached the terminal in either case.
                Assert.DoesNotContain(terminal.Received, apdu => apdu.StartsWith("06-01"));
            }
            finally
            {
                zvt.ShutDown();
                terminal.Stop();
            }
        }

        // A card terminal on a free local port that plays the given exchange with the first connection
        static TcpListener FakeTerminal(Action<NetworkStream> exchange)
        {
            var fake = new TcpListener(IPAddress.Loopback, 0);
            fake.Start();
            // A background thread, so a blocked exchange does not keep the test process alive.
            // Only the first connection is served.
            new Thread(() => { using (var c = fake.AcceptTcpClient()) exchange(c.GetStream()); }) { IsBackground = true }.Start();
            return fake;
        }

        [Theory]
        [InlineData(8)] // whole reply in one write
        [InlineData(7)] // the result code arrives in a later TCP segment
        public void RegistrationRefusedByTheTerminalFailsTheInitialize(int cut)
        {
            var fake = FakeTerminal(s =>
            {
                s.ReadExactly(new byte[7]); // registration 06 00 04 + pin + config byte
                var reply = new byte[] { 0x80, 0x00, 0x00, 0x06, 0x0F, 0x02, 0x19, 0x62 }; // ack, completion with result code 62
                // With cut 8 all eight bytes go in one write. With cut 7 the result code 62
                // follows 200 ms later, so the driver must wait for it instead of judging the
                // first segment alone.
                s.Write(reply, 0, cut);
                Thread.Sleep(200);
                s.Write(reply, cut, reply.Length - cut);
                // The driver's 3-byte answer to the completion.
                s.ReadExactly(new byte[3]);
            });
            var zvt = ZVT.GetInstance();
            try
            {
                zvt.StartUp(new Dictionary<string, object>());
                Assert.False(zvt.Initialize("card3", new PeripheralEquipmentDeviceDTO { Parameters = "ip=127.0.0.1,port=" + ((IPEndPoint)fake.LocalEndpoint).Port }).isSuccess());
            }
            finally
            {
                zvt.ShutDown();
                fake.Stop();
            }
        }

        [Fact]
        public void APaymentWithTwoReceiptTextBlocksOfTheSameKindIsBooked()
        {
            var fake = FakeTerminal(s =>
            {
                for (var i = 0; i < 2; i++) // registration in Initialize and in BookAmount: ack, completion with result 00
                {
                    s.ReadExactly(new byte[7]);
                    s.Write(new byte[] { 0x80, 0x00, 0x00, 0x06, 0x0F, 0x02, 0x19, 0x00 });
                    s.ReadExactly(new byte[3]);
                }
                s.ReadExactly(new byte[10]); // authorisation 06 01 07 04 + amount
                s.Write(new byte[] { 0x80, 0x00, 0x00, 0x04, 0x0F, 0x02, 0x27, 0x00 }); // ack, status: payment booked
                s.ReadExactly(new byte[3]);
                foreach (var text in new[] { "BELEG 1", "BELEG 2" }) // print text blocks 06 D3: TLV 06 { 07 text }
                {
                    // Lengths for "BELEG 1" (7 chars): tag 07 has length 7, tag 06 has 9, and the
                    // block has 11, which is the text plus four tag and length bytes.
                    s.Write(new byte[] { 0x06, 0xD3, (byte)(text.Length + 4), 0x06, (byte)(text.Length + 2), 0x07, (byte)text.Length }.Concat(Encoding.ASCII.GetBytes(text)).ToArray());
                    s.ReadExactly(new byte[3]);
                }
                // A completion with no data ends the payment.
                s.Write(new byte[] { 0x06, 0x0F, 0x00 });
                s.ReadExactly(new byte[3]);
            });
            var zvt = ZVT.GetInstance();
            var param = new Dictionary<string, object>();
            try
            {
                zvt.StartUp(new Dictionary<string, object>());
                // print=N is set, yet both blocks still reach param["admin"] in order, each
                // followed by a newline.
                Assert.True(zvt.Initialize("card4", new PeripheralEquipmentDeviceDTO { Parameters = "ip=127.0.0.1,port=" + ((IPEndPoint)fake.LocalEndpoint).Port + ",print=N" }).isSuccess());
                Assert.True(zvt.BookAmount("card4", -12.5, param).isSuccess());
                Assert.Equal("BELEG 1" + Environment.NewLine + "BELEG 2" + Environment.NewLine, param["admin"]);
            }
            finally
            {
                zvt.ShutDown();
                fake.Stop();
            }
        }

        [Fact]
        public void RoomChargeWritesTheGuestsBookingAndPaymentToTheHotelFile()
        {
            var dir = TempDir();
            var reservation = "R" + Rnd.Next(100000, 999999);
            // The in-house line gives reservation, room 101, guest name and stay.
            File.WriteAllLines(Path.Combine(dir, "inhouse.txt"), new[] { "G|" + reservation + "|101|Meier|20261201|20261231" });
            File.WriteAllLines(Path.Combine(dir, "velox.ini"), new[] { "bookingPath=" + Path.Combine(dir, "booking.txt") });
            // Only the id is set. It is the perId the reader stores guests under and the key for
            // deleting them.
            var dev = new PeripheralEquipmentDeviceDTO { Id = Rnd.Next(100000, int.MaxValue) };
            var hotel = new HotelVelox();
            try
            {
                // CheckParams needs the settings file to exist, as
                // HotelSettingsFileThatIsMissingFailsTheCheck shows.
                Assert.True(hotel.CheckParams(new Dictionary<string, object> { ["file"] = Path.Combine(dir, "velox.ini") }, false));
                hotel.StartUp(new Dictionary<string, object> { ["perId"] = (long)dev.Id, ["inhousePath"] = Path.Combine(dir, "inhouse.txt") });
                // Initialize looks the reservation up among the in-house guests; R0 is not among
                // them.
                Assert.False(hotel.Initialize("R0", dev).isSuccess()); // not in the in-house file
                Assert.True(hotel.Initialize(reservation, dev).isSuccess());

                Assert.True(hotel.BookAmount(reservation, -12.5, new Dictionary<string, object>()).isSuccess());

                var lines = File.ReadAllLines(Path.Combine(dir, "booking.txt"));
                // The booking file gets a B line with reservation, room and guest, then a P line
                // with a 12-digit field and the amount 12.50.
                Assert.Equal("B|" + reservation + "|101|Meier|", lines[0]);
                Assert.Matches(@"^P\|" + reservation + @"\|\d{12}\|12\.50$", lines[1]);
            }
            finally
            {
                // Guests stored for this device id are removed even when an assert fails.
                GuestDAO.GetInstance().DeleteByPeri(dev.Id);
            }
        }

        [Fact]
        public void HotelSettingsFileThatIsMissingFailsTheCheck()
            => Assert.False(new HotelVelox().CheckParams(new Dictionary<string, object> { ["file"] = Path.Combine(TempDir(), "velox.ini") }, false));

        [Fact]
        public void HotelConnectionTestWithABadSettingsFileFails()
        {
            var file = Path.Combine(TempDir(), "velox.ini");
            // A second "=" in the value makes the file unreadable, and the message names the file.
            File.WriteAllLines(file, new[] { "bookingPath=a=b" });
            var answer = new HotelVelox().TestConnection(new Dictionary<string, object> { ["file"] = file });
            Assert.Equal((false, "Kann File nicht öffnen: " + file), (answer.isSuccess(), answer.getMessage()));
        }

        [Fact]
        public void HotelStartedAgainAfterShutDownReadsTheNewInhouseFile()
        {
            var dir = TempDir();
            File.WriteAllLines(Path.Combine(dir, "old.txt"), new[] { "G|R7300001|101|Meier|20261201|20261231" });
            File.WriteAllLines(Path.Combine(dir, "new.txt"), new[] { "G|R7300002|102|Huber|20261201|20261231" });
            var dev = new PeripheralEquipmentDeviceDTO { Id = 7300001 };
            var hotel = new HotelVelox();
            // waits until the reader has written the guest
            bool Loaded(string reservation)
            {
                // Polls the guest table for up to about 5 s before giving up.
                for (var i = 0; i < 100; i++, Thread.Sleep(50))
                    if (GuestDAO.GetInstance().ReadByReservationPeri(reservation, dev.Id) != null) return true;
                return false;
            }
            try
            {
                hotel.StartUp(new Dictionary<string, object> { ["perId"] = (long)dev.Id, ["inhousePath"] = Path.Combine(dir, "old.txt") });
                Assert.True(Loaded("R7300001"));
                // ShutDown comes between the two StartUps so the second one reads new.txt, whose
                // guest must then appear.
                hotel.ShutDown();
                hotel.StartUp(new Dictionary<string, object> { ["perId"] = (long)dev.Id, ["inhousePath"] = Path.Combine(dir, "new.txt") });
                Assert.True(Loaded("R7300002"));
            }
            finally
            {
                hotel.ShutDown();
                GuestDAO.GetInstance().DeleteByPeri(dev.Id);
            }
        }
        // The joins: a table paid through the finance command with a provider behind its finance type.
        private static (AmadeusSessionDTO session, TableHeaderDTO table, FinanceTypeDTO finance) TableToPay(string providerType, string swtype, string deviceParams, out PeripheralEquipmentDeviceDTO device)
        {
            // Terminal, waiter and a session bound to both. BookingManager opens the table, and
            // the session is saved pointing at it so the handlers find it through the terminal.
            var terminal = new TerminalDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "device join", IsActive = "Y" };
            terminal.Id = (int)TerminalDAO.GetInstance().CreateUpdate(terminal).Value;
            var waiter = new WaiterDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "device join", IsActive = "Y" };
            waiter.Id = (int)WaiterDAO.GetInstance().CreateUpdate(waiter).Value;
            var session = new AmadeusSessionDTO { OrganizationId = -7, TerminalId = terminal.Id, WaiterId = waiter.Id, IsOpen = "Y" };
            session.Id = SyrotecSessionDAO.GetInstance().CreateUpdate(session).Value;
            var table = BookingManagerImpl.GetInstance().OpenTable(Rnd.Next(100000, 999999).ToString(), session, true);
            session.TableheaderId = table.Id;
            SyrotecSessionDAO.GetInstance().CreateUpdate(session);
            // A NONCASH category and a finance type in it, named after the provider type.
            var category = new FinanceCategoryDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "device join", Cattype = "NONCASH" };
            category.Id = (int)FinanceCategoryDAO.GetInstance().CreateUpdate(category).Value;
            var finance = new FinanceTypeDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = providerType, IsActive = "Y", CategoryId = category.Id, UseMixedAllowed = "Y" };
            finance.Id = (int)FinanceTypeDAO.GetInstance().CreateUpdate(finance).Value;
            var article = new SalesArticleDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "Menue", Type = "MAIN", IsActive = "Y" };
            article.Id = (int)SalesArticleDAO.GetInstance().CreateUpdate(article).Value;
            // One article row of 12.50 on the new finance type, booked through StoreBooking.
            BookingManagerImpl.GetInstance().StoreBooking(new TableDataDTO { OrganizationId = -7, TableheaderId = table.Id, TerminalId = terminal.Id, WaiterId = waiter.Id,
                FinancetypeId = finance.Id, ArticleId = article.Id, Articlename = article.Name, Count = 1, Balance = 12_500_000, // 12.50 (6 decimals)
                Bookdatetime = DateTime.Now });
            var fsp = new FinancialServiceProviderDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = providerType, Type = providerType, IsActive = "Y" };
            fsp.Id = (int)FinancialServiceProviderDAO.GetInstance().CreateUpdate(fsp).Value;
            using (var context = new SyrotecModels.Models.syrotec_xxx_context(orga.organization_number)) // a new key-only row: the DAO's CreateUpdate only updates
            {
                context.Add(new SyrotecModels.Models.Financialserviceproviderassociation { Organization1Id = -7, Organization2Id = -7, FinancetypeId = finance.Id, FinancialserviceproviderId = fsp.Id, Version = 1 });
                context.SaveChanges();
            }
            // swtype takes the second argument, which the callers pass as ELPAY, HOTEL or KOST.
            var type = new PeripheralEquipmentTypeDTO { Number = Rnd.Next(100000, int.MaxValue), Name = swtype, IsActive = "Y", Swtype = swtype };
            type.Id = (int)PeripheralEquipmentTypeDAO.GetInstance().CreateUpdate(type).Value;
            // Parameters start with fintype=<finance number>, binding device and finance type.
            // deviceParams then adds ip and port, or the file.
            device = new PeripheralEquipmentDeviceDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "dev" + Rnd.Next(100000, 999999), IsActive = "Y",
                PeripheralequipmentdevicetypeId = type.Id, Parameters = "fintype=" + finance.Number + "," + deviceParams };
            device.Id = (int)PeripheralEquipmentDeviceDAO.GetInstance().CreateUpdate(device).Value;
            return (session, table, finance);
        }

        [Fact]
        public void CardPaymentOnATableGoesThroughTheZvtTerminalAndBooksTheTender()
        {
            var terminal = new ZvtTerminal(0);
            terminal.Start();
            try
            {
                var (session, table, finance) = TableToPay("ELPAY", "ELPAY", "ip=127.0.0.1,port=" + terminal.Port, out var device);
                // accountid is the device's random name. The device argument is the terminal's
                // number, read with the terminal eager-loaded.
                var paid = FinanceCommandHandler.GetInstance().HandleCommand(new Command(Actions.OPEN, Subjects.FINANCE, finance.Number.ToString(),
                    new Dictionary<string, object> { ["accountid"] = device.Name }, SyrotecSessionDAO.GetInstance().ReadById(session.Id, "Terminal").Terminal.Number.ToString()));

                Assert.Equal(Code.SUCCESS, paid.Last().code);
                Assert.Contains("06-01-07-04-00-00-00-00-12-50", terminal.Received);
                // The tender is stored as -12.50 on the new finance type, balancing the 12.50
                // article.
                Assert.Contains(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), td => td.FinancetypeId == finance.Id && td.Balance == -12_500_000);
            }
            finally
            {
                // Shut down here because HandleCommand used the shared ZVT instance.
                ZVT.GetInstance().ShutDown();
                terminal.Stop();
            }
        }

        [Fact]
        public void RoomChargeOfATableWritesTheHotelFile()
        {
            var dir = TempDir();
            File.WriteAllLines(Path.Combine(dir, "velox.ini"), new[] { "bookingPath=" + Path.Combine(dir, "booking.txt") });
            var (session, table, finance) = TableToPay("HOTEL", "HOTEL", "file=" + Path.Combine(dir, "velox.ini"), out var hotel);
            var reservation = "R" + Rnd.Next(100000, 999999);
            GuestDAO.GetInstance().CreateUpdate(new GuestDTO { OrganizationId = -7, PeripheralequipmentdeviceId = hotel.Id, Reservationnumber = reservation, Room = "204", Guestname = "Huber",
                Reservationfrom = DateTime.Today, Reservationuntil = DateTime.Today.AddDays(2) });
            var deviceId = SyrotecSessionDAO.GetInstance().ReadById(session.Id, "Terminal").Terminal.Number.ToString();

            // The command names the hotel by device number and passes the room and the
            // reservation.
            var charged = RoomCommandHandler.getInstance().handleCommand(new Command(Actions.OPEN, Subjects.ROOM, hotel.Number.ToString(),
                new Dictionary<string, object> { ["room"] = "204", ["guest"] = reservation }, deviceId));

            Assert.Equal(Code.SUCCESS, charged.Last().code);
            // The same B and P lines as the direct driver test, now with room 204 and the table's
            // 12.50.
            var lines = File.ReadAllLines(Path.Combine(dir, "booking.txt"));
            Assert.Equal("B|" + reservation + "|204|Huber|", lines[0]);
            Assert.Matches(@"^P\|" + reservation + @"\|\d{12}\|12\.50$", lines[1]);
            // Removes the guest created for this device.
            GuestDAO.GetInstance().DeleteByPeri(hotel.Id);
        }
        [Fact]
        public void BillOfAnOpenTableReachesThePrinterOnIp()
        {
            var printer = Printer.Value;
            // The bill needs no device parameters; only the open table with its 12.50 article is
            // used.
            var (session, table, finance) = TableToPay("TEST", "KOST", "", out _);

            var printed = BillCommandHandler.GetInstance().Print(SyrotecSessionDAO.GetInstance().ReadById(session.Id), table, null, printer.device.Number, true,
                new Command(Actions.PRINT, Subjects.BILL, null));

            Assert.Equal(Code.SUCCESS, printed.Last().code);
            var job = PrintedJob("Tisch: " + table.TableNumber);
            Assert.Contains("RECHNUNG\n", job);
            // The bill lists "1 x Menue" at 12.50 and sums to 12.50, since nothing has been paid.
            Assert.Contains("1 x Menue  12.50\n", job);
            Assert.Contains("Summe: 12.50\n", job);
        }
    }
}
