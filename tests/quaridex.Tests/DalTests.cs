using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecMasterModels.Models;
using quaridex.SyrotecModels.Models;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>DAOs on the MariaDB that db/setup.sh prepares (organisation 7, database amadeus_7).</summary>
    [Collection("database")]
    public class DalTests
    {
        private static readonly Random Rnd = new Random();
        public DalTests() { orga.organization_number = 7; }

        private static TerminalDTO NewTerminal() =>
            new TerminalDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "dal test", IsActive = "Y" };

        [Fact]
        public void SessionOfATerminalIsStoredAndReadBackWithItsTerminal()
        {
            var terminal = NewTerminal();
            var terminalId = TerminalDAO.GetInstance().CreateUpdate(terminal);
            var session = new AmadeusSessionDTO { OrganizationId = -7, TerminalId = (int)terminalId.Value, IsOpen = "Y", WaiterParameters = "a'b\\c" };
            var sessionId = SyrotecSessionDAO.GetInstance().CreateUpdate(session);

            var read = SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(terminal.Number, "Terminal");

            Assert.Equal(sessionId, read.Id);
            Assert.Equal("a'b\\c", read.WaiterParameters);
            Assert.Equal(terminal.Number, read.Terminal.Number);
            Assert.Throws<quaridex.DAL.AmadeusClassNotEagerLoadedException>(() => read.Waiter);
            SyrotecSessionDAO.GetInstance().Delete(read);
            TerminalDAO.GetInstance().Delete(read.Terminal);
            Assert.Null(SyrotecSessionDAO.GetInstance().ReadById(sessionId.Value));
        }
    }
}
