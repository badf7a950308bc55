/*
 * Exercises DAOs and managers directly on organisation 7's database. Each test creates its own
 * rows, reads them back through the code under test, and deletes them again. The tests cover eager
 * loading, the Version counter that CreateUpdate keeps, zero rows, backslashes through
 * CreateAllSQL, unused parameter numbers, and which database GetContext opens for each context
 * type. The constructor sets orga.organization_number to 7, because the organisation context
 * follows it and GetContextSelectsTheDatabase changes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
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

        /// <summary>
        /// Numbers from 100000 upward give each call its own terminal.
        /// </summary>
        private static TerminalDTO NewTerminal() =>
            new TerminalDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "dal test", IsActive = "Y" };

        [Fact]
        public void SessionOfATerminalIsStoredAndReadBackWithItsTerminal()
        {
            var terminal = NewTerminal();
            var terminalId = TerminalDAO.GetInstance().CreateUpdate(terminal);
            // A quote and a backslash check that the value is stored and read back unchanged.
            var session = new AmadeusSessionDTO { OrganizationId = -7, TerminalId = (int)terminalId.Value, IsOpen = "Y", WaiterParameters = "a'b\\c" };
            var sessionId = SyrotecSessionDAO.GetInstance().CreateUpdate(session);

            // The "Terminal" argument eager-loads the terminal. Waiter is not loaded, so reading
            // it throws.
            var read = SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(terminal.Number, "Terminal");

            Assert.Equal(sessionId, read.Id);
            Assert.Equal("a'b\\c", read.WaiterParameters);
            Assert.Equal(terminal.Number, read.Terminal.Number);
            Assert.Throws<global::quaridex.DAL.AmadeusClassNotEagerLoadedException>(() => read.Waiter);
            // The session is deleted before its terminal. Afterwards ReadById returns null for the
            // old id.
            SyrotecSessionDAO.GetInstance().Delete(read);
            TerminalDAO.GetInstance().Delete(read.Terminal);
            Assert.Null(SyrotecSessionDAO.GetInstance().ReadById(sessionId.Value));
        }
        /// <summary>Each save raises Version by one (1 for a new row); jobs compare it to spot changes.</summary>
        [Theory]
        [InlineData("Vat")]
        [InlineData("TableHeader")]
        [InlineData("Terminal")]
        public void CreateUpdateCountsTheVersion(string dao)
        {
            switch (dao)
            {
                case "Vat":
                    var vats = VatDAO.GetInstance();
                    // The switch exists because the id types differ: Vat and Terminal take the
                    // returned long cast to int, while TableHeader takes it as is.
                    AssertVersions(new VatDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue) }, vats.CreateUpdate, id => vats.ReadById(id), d => d.Version, (d, id) => d.Id = (int)id, vats.Delete);
                    break;
                case "TableHeader":
                    var tables = TableHeaderDAO.GetInstance();
                    AssertVersions(new TableHeaderDTO { OrganizationId = -7, TableNumber = "dal", Bookdate = DateTime.Today, LastUpdated = DateTime.Now }, tables.CreateUpdate, id => tables.ReadById(id), d => d.Version, (d, id) => d.Id = id, tables.Delete);
                    break;
                default:
                    var terminals = TerminalDAO.GetInstance();
                    AssertVersions(NewTerminal(), terminals.CreateUpdate, id => terminals.ReadById(id), d => d.Version, (d, id) => d.Id = (int)id, terminals.Delete);
                    break;
            }
        }

        /// <summary>
        /// Generic over the DTO. The first save inserts the row at version 1, setId writes the id
        /// back, and two further saves must raise the version to 3 before the row is deleted.
        /// </summary>
        private static void AssertVersions<T>(T dto, Func<T, long?> save, Func<long, T> read, Func<T, int?> version, Action<T, long> setId, Action<T> delete)
        {
            var id = save(dto).Value;
            // Without the id on the DTO, the next two saves would not be updates of this row, and
            // the read would still show 1.
            setId(dto, id);
            Assert.Equal(1, version(read(id)));
            save(dto);
            save(dto);
            Assert.Equal(3, version(read(id)));
            delete(dto);
        }

        /// <summary>The stammdaten import stores "zero" rows with id 0 (db/setup.sh seeds the zero vat the sales jobs join);
        /// ReadAllWithoutZero leaves them out, ReadAll does not.</summary>
        [Fact]
        public void ReadAllWithoutZeroLeavesOutTheZeroRow()
        {
            var vats = VatDAO.GetInstance();
            var other = new VatDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue) };
            // A non-zero row, so the filtered list is known to hold something besides the zero
            // row.
            other.Id = (int)vats.CreateUpdate(other).Value;

            // The zero row seeded by setup has id 0.
            Assert.Contains(vats.ReadAll(), v => v.Id == 0);
            var withoutZero = vats.ReadAllWithoutZero();
            Assert.DoesNotContain(withoutZero, v => v.Id == 0);
            Assert.Contains(withoutZero, v => v.Id == other.Id);
            vats.Delete(other);
        }

        /// <summary>The stammdaten import writes rows with CreateAllSQL; a Windows path keeps its backslashes.</summary>
        [Fact]
        public void SiteImportKeepsBackslashesInItsImagePath()
        {
            var sites = SiteDAO.GetInstance();
            var site = new SiteDTO { Id = 7100001, OrganizationId = -7, Number = 7100001, Name = "dal test", Image = @"C:\pics\site.png" };
            // CreateAllSQL writes the given id. The row is read back and deleted before the
            // assert, so it is removed even when the path comes back altered.
            sites.CreateAllSQL(new List<SiteDTO> { site });
            var read = sites.ReadById(site.Id);
            sites.Delete(site);
            Assert.Equal(@"C:\pics\site.png", read.Image);
        }

        [Fact]
        public void MonitorStateImportKeepsBackslashesInItsPicturePath()
        {
            var states = MonitorStateDAO.GetInstance();
            var state = new MonitorStateDTO { Statename = "dal test 7100001", Statenumber = 7100001, Statepic = @"C:\pics\open.png", WorkflowTo = "", StatepicSchank = "", WorkflowToSchank = "" };
            states.CreateAllSQL(new List<MonitorStateDTO> { state });
            // Found by its unique name, since the state has no id set. It is deleted before the
            // assert, as in the site test.
            var read = states.ReadAll().Single(s => s.Statename == state.Statename);
            states.Delete(state);
            Assert.Equal(@"C:\pics\open.png", read.Statepic);
        }

        /// <summary>A parameter created for a missing name gets a number that no other parameter of the organisation has.</summary>
        [Fact]
        public void GetMasterDataOrCreateGivesAnUnusedNumber()
        {
            var parameters = MasterDataParameterDAO.GetInstance();
            // A parameter with a fixed number that the created one must avoid.
            var existing = new MasterDataParameterDTO { OrganizationId = -7, Number = 7100002, Name = "dal test existing", IsActive = "Y" };
            existing.Id = (int)parameters.CreateUpdate(existing).Value;
            // A random name, so no parameter of that name exists and one is created.
            var created = MasterDataManager.GetInstance().GetMasterDataOrCreate("dal test " + Rnd.Next());
            // Counts rows of organisation -7 with the created number; 1 means no other row has it.
            // Both rows are deleted before the assert, so they are removed even if it fails.
            var sameNumber = parameters.ReadAll().Count(p => p.OrganizationId == -7 && p.Number == created.Number);
            parameters.Delete(created);
            parameters.Delete(existing);
            Assert.Equal(1, sameNumber);
        }

        [Fact]
        public void CoverChargeRoleOfATableWithoutCardAndDebitorIsNull()
        {
            // The constructor's list names DebitorNavigation. With IsInHouseCard "N" and no
            // debitor set, there is no cover-charge role.
            var table = new TableHeaderDTO(new List<string> { "DebitorNavigation" }) { IsInHouseCard = "N" };
            Assert.Null(TableHeaderManager.GetInstance().GetRoleForCoverCharge(table));
        }

        /// <summary>
        /// Subclasses BaseDao on the vat types only to reach its protected GetContext for each
        /// context type. Database returns the database name of that context's connection.
        /// </summary>
        private sealed class ContextProbe<TDb> : BaseDao<VatDTO, Vat, VatMapper, TDb> where TDb : DbContext, new()
        {
            public string Database() { using (var c = GetContext()) return c.Database.GetDbConnection().Database; }
            public void Sql(string sql) => ExecuteSqlCommand(sql);
        }

        /// <summary>The organisation context opens the database of orga.organization_number; master and datastore have fixed ones.</summary>
        [Theory]
        [InlineData(7, "amadeus_7", "amadeus", "datastore")]
        [InlineData(12, "amadeus_12", "amadeus", "datastore")]
        public void GetContextSelectsTheDatabase(int organisation, string organisationDb, string masterDb, string datastoreDb)
        {
            // Only the organisation context follows the number; master and datastore names stay
            // fixed for both 7 and 12.
            orga.organization_number = organisation;
            Assert.Equal(organisationDb, new ContextProbe<syrotec_xxx_context>().Database());
            Assert.Equal(masterDb, new ContextProbe<amadeusContext>().Database());
            Assert.Equal(datastoreDb, new ContextProbe<datastoreContext>().Database());
        }
    }
}
