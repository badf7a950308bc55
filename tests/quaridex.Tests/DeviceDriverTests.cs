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

        private static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "devdrv-" + Guid.NewGuid().ToString("N"))).FullName;

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void BonOfATableReachesThePrinterOnIpAsEscPos()
        {
            var folder = TempDir();
            var printer = new PrinterOnIp(0, folder);
            printer.Start();
            var dev = new PrinterDeviceDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "bon test", IsActive = "Y",
                InfrastructureConfig = "<config><device type=\"IP\"><name>127.0.0.1</name><port>" + printer.Port + "</port></device></config>" };
            dev.Id = (int)PrinterDeviceDAO.GetInstance().CreateUpdate(dev).Value;
            try
            {
                typeof(ServerPushTaksThread).GetMethod("InitPrinter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ServerPushTaksThread.GetInstance(), null);
                var table = new TableHeaderDTO { OrganizationId = -7, TableNumber = "T" + Rnd.Next(1000, 9999), Bookdate = DateTime.Today, LastUpdated = DateTime.Now };
                table.Id = TableHeaderDAO.GetInstance().CreateUpdate(table).Value;
                var datas = new[] { "Cola", "Pils" }.Select(n => new TableDataDTO { OrganizationId = -7, TableheaderId = table.Id, FinancetypeId = 1,
                    Articlename = n, Count = 1, Balance = 250, Bookdatetime = DateTime.Now, Printed = "N" }).ToList();

                PrintersThread.GetInstance().PrintTableDatas(null, table, datas);

                var job = Path.Combine(folder, "job-1.prn");
                string printed = "";
                for (var i = 0; i < 100 && !printed.Contains("\x1dVA\x03"); i++, Thread.Sleep(50))
                    printed = File.Exists(job) ? Encoding.Latin1.GetString(File.ReadAllBytes(job)) : "";
                Assert.StartsWith("\x1b@\n\x1b!\x08\x1d!\x11" + "BON\n", printed);
                Assert.Contains("\x1b!\x10" + "Tisch:", printed);
                Assert.Contains(table.TableNumber, printed);
                Assert.Contains("x \x1b!\x08" + "Cola", printed);
                Assert.Contains("x \x1b!\x08" + "Pils", printed);
                Assert.DoesNotContain("&", printed);
                Assert.All(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), td => Assert.Equal("Y", td.Printed));
            }
            finally
            {
                printer.Stop();
                PrinterDeviceDAO.GetInstance().Delete(dev);
            }
        }

        [Fact]
        public void SlipToAPrinterThatDoesNotAnswerIsNotPrinted()
            => Assert.False(new EpsonTM88(new IPDevice(PeripheralDeviceType.PRINTER, "127.0.0.1", FreePort())).PrintSlip("text=&INIT&x&NEWLINE&"));

        [Fact]
        public void CardPaymentIsAuthorisedByTheZvtTerminalAndCountedInTheDayEnd()
        {
            var terminal = new ZvtTerminal(0);
            terminal.Start();
            var zvt = ZVT.GetInstance();
            try
            {
                Assert.True(zvt.StartUp(new Dictionary<string, object> { ["timeout"] = "5" }));
                var dev = new PeripheralEquipmentDeviceDTO { Name = "card1", Parameters = "fintype=3,ip=127.0.0.1,port=" + terminal.Port + ",masterpin=123456,terminals=1;2" };
                Assert.True(zvt.Initialize("card1", dev).isSuccess());
                Assert.Equal(new List<string> { "card1" }, zvt.GetTerminalsByNumber(2));
                var param = new Dictionary<string, object>();

                var booked = zvt.BookAmount("card1", -12.5, param);

                Assert.True(booked.isSuccess(), booked.getMessage());
                Assert.Contains("06-00-04-12-34-56-08", terminal.Received); // registration with the master pin
                Assert.Contains("06-01-07-04-00-00-00-00-12-50", terminal.Received); // authorisation of 12.50 in BCD
                Assert.Equal(CardTypeMethods.CardType.girocard, param["cardtype"]);
                Assert.Contains("KUNDENBELEG", (string)param["client"]);

                var dayEnd = zvt.DayEnd()["card1"];
                Assert.True(((ServiceProviderResult)dayEnd["result"]).isSuccess());
                Assert.Equal(12.5, dayEnd["amount"]);
                Assert.Contains("SUMME EUR 12.50", (string)dayEnd["admin"]);
            }
            finally
            {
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
                var booked = zvt.BookAmount(account, balance, new Dictionary<string, object>());
                Assert.Equal((ServiceProviderResult.TransactionResult.FAILURE, message), (booked.getResult(), booked.getMessage()));
                Assert.DoesNotContain(terminal.Received, apdu => apdu.StartsWith("06-01"));
            }
            finally
            {
                zvt.ShutDown();
                terminal.Stop();
            }
        }

        [Fact]
        public void RoomChargeWritesTheGuestsBookingAndPaymentToTheHotelFile()
        {
            var dir = TempDir();
            var reservation = "R" + Rnd.Next(100000, 999999);
            File.WriteAllLines(Path.Combine(dir, "inhouse.txt"), new[] { "G|" + reservation + "|101|Meier|20261201|20261231" });
            File.WriteAllLines(Path.Combine(dir, "velox.ini"), new[] { "bookingPath=" + Path.Combine(dir, "booking.txt") });
            var dev = new PeripheralEquipmentDeviceDTO { Id = Rnd.Next(100000, int.MaxValue) };
            var hotel = new HotelVelox();
            try
            {
                Assert.True(hotel.CheckParams(new Dictionary<string, object> { ["file"] = Path.Combine(dir, "velox.ini") }, false));
                hotel.StartUp(new Dictionary<string, object> { ["perId"] = (long)dev.Id, ["inhousePath"] = Path.Combine(dir, "inhouse.txt") });
                Assert.False(hotel.Initialize("R0", dev).isSuccess()); // not in the in-house file
                Assert.True(hotel.Initialize(reservation, dev).isSuccess());

                Assert.True(hotel.BookAmount(reservation, -12.5, new Dictionary<string, object>()).isSuccess());

                var lines = File.ReadAllLines(Path.Combine(dir, "booking.txt"));
                Assert.Equal("B|" + reservation + "|101|Meier|", lines[0]);
                Assert.Matches(@"^P\|" + reservation + @"\|\d{12}\|12\.50$", lines[1]);
            }
            finally
            {
                GuestDAO.GetInstance().DeleteByPeri(dev.Id);
            }
        }
    }
}
