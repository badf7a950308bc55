/*
 * These tests drive the POS's cloud synchronisation against a Node server started from
 * stubs/cloud. CloudFixture starts the server on a free port and rewrites stammdaten.config to
 * point at it. It stores the credentials the server checks, seeds id-9001 rows in organisation -7,
 * and opens the socket link. The tests either trigger uploads through Cloud and read back what the
 * server recorded through its /admin endpoints, or emit socket events through the server and check
 * the POS's reply. One fixture, and so one server, serves the whole test class. The database
 * collection keeps these tests serial with the booking tests, since both use the same database,
 * config file and static orga values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using quaridex.DAL;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.interfaces.Synchro;
using quaridex.interfaces.Synchro.SocketIO;
using quaridex.json_models.stammdaten;
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecModels.Models;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>
    /// The cloud stand-in (stubs/cloud) on a free port, checking key and socket token against the POS's
    /// cockpit_ftp_user/pass; stammdaten.config pointed at it; one article sold on table T91 in organisation 7.
    /// </summary>
    public sealed class CloudFixture : IDisposable
    {
        public const string User = "cloudtest", Password = "secret";
        public readonly HttpClient Admin;
        public readonly string StandIn;
        private readonly Process node;

        public CloudFixture()
        {
            // Walks up from the test output directory until a folder holds stubs/cloud/server.js.
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "cloud", "server.js"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            StandIn = Path.Combine(dir, "stubs", "cloud");
            // Packages are installed only when node_modules is missing, and the fixture waits for
            // the install to finish before starting the server.
            if (!Directory.Exists(Path.Combine(StandIn, "node_modules")))
                using (var npm = Process.Start(new ProcessStartInfo("npm", "ci --no-audit --no-fund") { WorkingDirectory = StandIn })) npm.WaitForExit();
            // Binding port 0 lets the operating system pick a free port. The listener is stopped
            // right away so node can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Each run gets its own output directory, so received files from earlier runs are not
            // mixed in.
            var outDir = Path.Combine(Path.GetTempPath(), "cloud-" + Guid.NewGuid().ToString("N"));
            node = Process.Start(new ProcessStartInfo("node", $"server.js --port {port} --out {outDir} --user {User} --pass {Password}") { WorkingDirectory = StandIn, RedirectStandardOutput = true });
            // Reading standard output asynchronously keeps the redirected pipe drained, so the
            // server is not blocked writing to it.
            node.BeginOutputReadLine();
            // Polls every 100 ms, up to 300 times (about 30 s), until the port accepts a
            // connection; after that the fixture goes on either way.
            for (var t = 0; t < 300; t++) { try { new TcpClient("localhost", port).Dispose(); break; } catch (SocketException) { System.Threading.Thread.Sleep(100); } }
            Admin = new HttpClient { BaseAddress = new Uri("http://localhost:" + port) };
            // base_url and socketio are changed in the config file itself, so every Cloud created
            // later talks to the local server.
            var config = Cloud.GetConfig();
            config.AppSettings.Settings["base_url"].Value = "http://localhost:" + port;
            config.AppSettings.Settings["socketio"].Value = "http://localhost:" + port + "/synchro";
            config.Save();

            orga.organization_number = 7;
            // The credentials go into the datastore context's general_params; the server is
            // started with the same user and password.
            Sql(false, "REPLACE INTO general_params (paramflag, paramwert) VALUES ('cockpit_ftp_user', 'cloudtest'), ('cockpit_ftp_pass', 'secret')");
            // The seeded values feed the upload asserts: vat factor 190000 is sent as ust 0.19,
            // and the sales row with count 2 and balance 7000000 is sent as zahl 2 and preis 7.0.
            // Financetype 9001 has number 91 and the table is T91 at z-count 1.
            Sql(true, @"REPLACE INTO Vats (id, organization_id, number, factor, vat_rate_type) VALUES (9001, -7, 91, 190000, 0);
REPLACE INTO Sortorders (id, organization_id, number) VALUES (9001, -7, 91);
REPLACE INTO Sites (id, organization_id, number, pricelevel_id) VALUES (9001, -7, 91, 1);
REPLACE INTO Terminals (id, organization_id, number, terminaltype_id, acf_id) VALUES (9001, -7, 91, 1, 1);
REPLACE INTO Financetypes (id, organization_id, number, category_id, exchange_rate, vat_id) VALUES (9001, -7, 91, 1, 1000000, 9001);
REPLACE INTO Salesarticles (id, organization_id, number, name, detailcategory_id, priority) VALUES (9001, -7, 91, 'Cola', 1, 0);
REPLACE INTO Tableheaders (id, organization_id, last_updated, floatingguestchecknumber_id, bookdate, zcount, table_number) VALUES (9001, -7, NOW(), 1, NOW(), 1, 'T91');
REPLACE INTO Tabledata (id, organization_id, last_updated, tableheader_id, terminal_id, bookdatetime, waiter_id, waiterperson_id, financetype_id, vat_id, article_id,
  menucard_id, site_id, situation_id, count, balance, pricelevel_id, sortorder_id, coursepriceprint, operationsprofile_id, articlename)
  VALUES (9001, -7, NOW(), 9001, 9001, NOW(), 1, 1, 9001, 9001, 9001, 1, 9001, 9001, 2, 7000000, 1, 9001, 0, 1, 'Cola');");
            // the link the POS keeps (Cloud.UploadData opens the same one with this token)
            new SyrotecSocketIO(User + " " + Password, config.AppSettings.Settings["socketio"].Value).Connect();
        }

        /// <summary>
        /// Runs raw SQL, possibly several statements, on either the organisation-7 context or the
        /// datastore context. The context is disposed after each call.
        /// </summary>
        public static void Sql(bool organisation, string sql)
        {
            using (DbContext db = organisation ? new syrotec_xxx_context(7) : new datastoreContext()) db.Database.ExecuteSqlRaw(sql);
        }

        /// <summary>Sends the event from the stand-in (waiting until a POS has authenticated) and returns the POS's reply.</summary>
        public JObject Emit(string name, string argument)
        {
            // Retries every 100 ms while the server answers with a failure. On the 101st attempt
            // (i == 100) it parses the answer whatever its status, so a POS that never connects
            // makes parsing fail rather than hang.
            for (var i = 0; ; i++)
            {
                var response = Admin.PostAsync("/admin/emit/" + name, new StringContent(argument)).Result;
                if (response.IsSuccessStatusCode || i == 100) return (JObject)JArray.Parse(response.Content.ReadAsStringAsync().Result)[0]["reply"];
                Thread.Sleep(100);
            }
        }

        /// <summary>What the stand-in received last of this type (upload type or LOG), decoded, with its metadata; waits up to 30 s for one newer than <paramref name="after"/>.</summary>
        public (JObject meta, string text) Last(string type, int after = 0)
        {
            for (var i = 0; i < 300; i++, Thread.Sleep(100))
            {
                // Picks the newest record of the type whose n is above after. Tests pass the Count
                // taken before their action, so only records received after it count.
                var meta = JArray.Parse(Admin.GetStringAsync("/admin/received").Result).Cast<JObject>().LastOrDefault(r => (string)r["type"] == type && (int)r["n"] > after);
                if (meta != null) return (meta, Admin.GetStringAsync("/admin/received/" + meta["n"]).Result);
            }
            // After 300 polls of 100 ms with no match, both parts are null.
            return (null, null);
        }

        /// <summary>
        /// The number of records the server has received so far; tests take it before an action to
        /// use as the after argument of Last.
        /// </summary>
        public int Count => JArray.Parse(Admin.GetStringAsync("/admin/received").Result).Count;

        public void Dispose()
        {
            // The server is stopped before the client and database rows go, so it cannot take
            // further uploads.
            node.Kill();
            node.WaitForExit();
            Admin.Dispose();
            Sql(false, "DELETE FROM general_params WHERE paramflag IN ('cockpit_ftp_user', 'cockpit_ftp_pass')");
            // Deletes the seeded 9001 rows and the 9002 rows that master-data imports create. It
            // also deletes all rows on terminal 9001 and the T92 header, which the tests add with
            // generated ids.
            Sql(true, string.Concat(new[] { "Vats", "Sortorders", "Sites", "Terminals", "Financetypes", "Salesarticles", "Tableheaders", "Tabledata" }
                .Select(t => $"DELETE FROM {t} WHERE organization_id = -7 AND id IN (9001, 9002);"))
                + "DELETE FROM Tabledata WHERE organization_id = -7 AND terminal_id = 9001; DELETE FROM Tableheaders WHERE organization_id = -7 AND table_number = 'T92';");
        }
    }

    /// <summary>
    /// IClassFixture shares one CloudFixture across all tests here. The constructor resets
    /// orga.organization_number for each test.
    /// </summary>
    [Collection("database")]
    public class CloudTests : IClassFixture<CloudFixture>
    {
        private readonly CloudFixture cloud;
        public CloudTests(CloudFixture fixture) { cloud = fixture; orga.organization_number = 7; }

        [Fact]
        public void SalesUploadArrivesDecodedAndMatchesTheDatabase()
        {
            // UploadData returns this German success text, so the assert checks that the upload
            // went through.
            Assert.Equal("360-Sync-Umsatzdaten Erfolgreich!", new Cloud().UploadData(Cloud.UploadTypes.UMSATZDATEN));

            var (meta, text) = cloud.Last("POS-UPLOAD");
            Assert.True((bool)meta["checksum_ok"]); // md5 of the JSON; the stand-in also accepted the sha1 key
            Assert.Equal("7", (string)meta["org"]);
            Assert.Matches("^[0-9]{8}$", (string)meta["sn"]);
            var sales = JObject.Parse(text);
            // Fields of the seeded row 9001 as sent: article name and number, count, price 7000000
            // shown as 7.0, vat 0.19, table T91 and terminal number 91.
            var line = sales["pos"].Single(l => (long)l["id"] == 9001);
            Assert.Equal(("Cola", 91, 2L, 7.0, 0.19, "T91", 91), ((string)line["art"], (int)line["artnr"], (long)line["zahl"], (double)line["preis"], (double)line["ust"], (string)line["tisch"], (int)line["terminal"]));
            Assert.Equal(1, (int)sales["pos_table"].Single(h => (long)h["tableheader_id"] == 9001)["zcount"]);

            // A sale stored after it as the booking stores it follows in the next upload, alone: the article line and
            // the cash payment, which carries article, vat, situation and sort order id 0.
            var before = cloud.Count;
            // A new table T92 at z-count 1, written directly through the DAOs.
            var table = new TableHeaderDTO { OrganizationId = -7, TableNumber = "T92", Bookdate = DateTime.Today, Zcount = 1 };
            table.Id = TableHeaderDAO.GetInstance().CreateUpdate(table).Value;
            // The tuple's id is used as vat, situation and sort order id. The article line uses
            // 9001 for each, and the payment uses 0 with finance type 20 and the negative balance.
            foreach (var (article, finance, id, count, balance) in new[] { (9001, 9001, 9001, 2L, 7000000L), (0, 20, 0, 1L, -7000000L) })
                TableDataDAO.GetInstance().CreateUpdate(new TableDataDTO { OrganizationId = -7, TableheaderId = table.Id, TerminalId = 9001, Bookdatetime = DateTime.Now, WaiterId = 1,
                    ArticleId = article, Articlename = "Cola", FinancetypeId = finance, VatId = id, SiteId = 9001, SituationId = id, SortorderId = id, Count = count, Balance = balance });
            Assert.Equal("360-Sync-Umsatzdaten Erfolgreich!", new Cloud().UploadData(Cloud.UploadTypes.UMSATZDATEN));

            var next = JObject.Parse(cloud.Last("POS-UPLOAD", before).text);
            // Lines are sorted by id: the article line reports finance number 91 and vat 0.19, the
            // payment reports 20, price -7.0 and vat 0.0.
            Assert.Equal(new[] { (91, 2L, 7.0, 0.19), (20, 1L, -7.0, 0.0) }, next["pos"].OrderBy(l => (long)l["id"]).Select(l => ((int)l["finanzweg"], (long)l["zahl"], (double)l["preis"], (double)l["ust"])));
            Assert.Equal("T92", (string)next["pos_table"].Single()["table_number"]);
        }

        [Fact]
        public void TheDayArchivedByTheCloseReachesTheCloud()
        {
            // Day 2 sells on table T94 while T91 is still open from day 1 (the cloud holds z-count 1 live, nothing of it archived).
            CloudFixture.Sql(true, @"REPLACE INTO Tableheaders (id, organization_id, floatingguestchecknumber_id, bookdate, zcount, table_number, accounting_type) VALUES (7400001, -7, 1, NOW(), 2, 'T94', 'BILL');
INSERT INTO Tabledata (id, organization_id, tableheader_id, terminal_id, bookdatetime, waiter_id, waiterperson_id, financetype_id, vat_id, article_id, menucard_id, site_id, situation_id, count, balance, pricelevel_id, sortorder_id, coursepriceprint, operationsprofile_id, articlename)
  SELECT 7400001, organization_id, 7400001, terminal_id, bookdatetime, waiter_id, waiterperson_id, financetype_id, vat_id, article_id, menucard_id, site_id, situation_id, count, balance, pricelevel_id, sortorder_id, coursepriceprint, operationsprofile_id, articlename FROM Tabledata WHERE id = 9001 AND organization_id = -7;");
            // This upload sends T94 as live day-2 data before it is archived.
            new Cloud().UploadData(Cloud.UploadTypes.UMSATZDATEN);
            // The close of day 2 (as FUNCTION 801 does it): the bill moves with its row (of a waiter the archive read joins) into the archive, the organisation (and orga) goes to z-count 3.
            CloudFixture.Sql(true, @"INSERT INTO TableHeaderArchive (tableheaderarchive_id, organization_id, id, floatingguestchecknumber_id, bookdate, zcount, table_number, accounting_type)
  SELECT 7400002, organization_id, id, floatingguestchecknumber_id, bookdate, zcount, table_number, accounting_type FROM Tableheaders WHERE id = 7400001 AND organization_id = -7;
INSERT INTO Tabledataarchives (id, organization_id, tableheaderarchive_id, terminal_id, bookdatetime, waiter_id, waiterperson_id, financetype_id, vat_id, article_id, menucard_id, site_id, situation_id, count, balance, pricelevel_id, sortorder_id, coursepriceprint, operationsprofile_id, articlename)
  SELECT id, organization_id, 7400002, terminal_id, bookdatetime, 7400001, waiterperson_id, financetype_id, vat_id, article_id, menucard_id, site_id, situation_id, count, balance, pricelevel_id, sortorder_id, coursepriceprint, operationsprofile_id, articlename FROM Tabledata WHERE id = 7400001;
DELETE FROM Tabledata WHERE id = 7400001; DELETE FROM Tableheaders WHERE id = 7400001;
REPLACE INTO Waiters (id, organization_id, number, person_id, provision_percent) VALUES (7400001, -7, 7401, 1, 0);");
            // The organisation's z-count is kept so the finally block can restore it. The new
            // value 3 goes into both the stored organisation and the static orga.
            var organization = OrganizationsDAO.GetInstance().ReadFirstBusinessOrg();
            var zcount = organization.Zcount;
            organization.Zcount = orga.zcount = 3;
            OrganizationsDAO.GetInstance().CreateUpdate(organization);
            try
            {
                var before = cloud.Count;
                new Cloud().UploadData(Cloud.UploadTypes.UMSATZDATEN);

                var sent = JObject.Parse(cloud.Last("POS-UPLOAD", before).text);
                // The archived header arrives under its archive id 7400002, with old_id holding
                // its live id 7400001, is_archive 1 and its own z-count 2.
                Assert.Equal((7400001L, 1, 2), sent["pos_table"].Where(h => (long)h["tableheader_id"] == 7400002).Select(h => ((long)h["old_id"], (int)h["is_archive"], (int)h["zcount"])).Single());
                // The archived line points at the archive header id, keeps z-count 2 and carries
                // price level 1, copied from row 9001.
                Assert.Equal((7400002L, 2, 1), sent["pos"].Where(l => (long)l["id"] == 7400001).Select(l => ((long)l["tableheader_id"], (int)l["zcount"], (int)l["pricelevel_id"])).Single());
            }
            finally
            {
                organization.Zcount = zcount;
                // orga.zcount is not nullable, so a missing stored z-count is restored as 0.
                orga.zcount = zcount.GetValueOrDefault();
                OrganizationsDAO.GetInstance().CreateUpdate(organization);
                CloudFixture.Sql(true, "DELETE FROM Tabledataarchives WHERE id = 7400001; DELETE FROM TableHeaderArchive WHERE tableheaderarchive_id = 7400002; DELETE FROM Tableheaders WHERE id = 7400001; DELETE FROM Waiters WHERE id = 7400001;");
            }
        }

        [Theory]
        [InlineData(false, "true")] // the cloud is not master
        [InlineData(true, "false")] // the cloud is master, but stammdaten.config does not allow it
        public void AsSlaveThePosUploadsItsMasterData(bool cloudIsMaster, string ama360Master)
        {
            // In both cases the POS acts as the slave, so it uploads its master data rather than
            // importing.
            SetMaster(cloudIsMaster, ama360Master);
            var before = cloud.Count;
            new Cloud().Upload_Stammdaten();

            var (meta, text) = cloud.Last("QUARIDEX-SLAVE-LOGS", before);
            Assert.True((bool)meta["checksum_ok"]);
            var data = JObject.Parse(text);
            Assert.Equal("Cola", (string)data["articles"].Single(a => (int)a["ID"] == 9001)["name"]);
            // The stored vat factor 190000 is sent as 0.19.
            Assert.Equal(0.19, (double)data["vats"].Single(v => (int)v["id"] == 9001)["factor"]);
        }

        [Fact]
        public void AsMasterTheCloudsMasterDataIsImportedAndTheLogSent()
        {
            // Replaces each occurrence of the exact text "id": 1, in the example with 9002. The
            // imported rows then land on ids that Dispose deletes.
            var master = File.ReadAllText(Path.Combine(cloud.StandIn, "master.example.json")).Replace("\"id\": 1,", "\"id\": 9002,");
            cloud.Admin.PostAsync("/admin/master", new StringContent(master)).Result.EnsureSuccessStatusCode();
            // The cloud option and ama360Master must both say master for the POS to import; the
            // finally block sets both back to slave.
            SetMaster(true, "true");
            var before = cloud.Count;
            try { new Cloud().Upload_Stammdaten(); }
            finally { SetMaster(false, "false"); }

            using (var db = new syrotec_xxx_context(7))
                Assert.Equal("Vorspeise", db.Sortorders.Single(s => s.Id == 9002 && s.OrganizationId == -7).Name);
            // After importing, the POS sends a LOG record whose status is success.
            Assert.Equal("success", (string)JObject.Parse(cloud.Last("LOG", before).text)["status"]);
        }

        [Fact]
        public void MasterDataFromTheCloudUpdatesTheExistingZeroIdRow()
        {
            // sort order id 0 (db/setup.sh) exists, so the cloud's entry for it is an update
            try
            {
                // An empty result from ImportJSONObject means the row with id 0 was updated
                // without error.
                Assert.Empty(ImportJsonData.GetInstance().ImportJSONObject(new List<sortorder_json>
                    { new sortorder_json { id = 0, active = "Y", number = 0, name = "Ohne Gang" } }));
                using (var db = new syrotec_xxx_context(7))
                    Assert.Equal("Ohne Gang", db.Sortorders.Single(s => s.Id == 0 && s.OrganizationId == -7).Name);
            }
            finally { CloudFixture.Sql(true, "UPDATE Sortorders SET is_active = NULL, name = NULL WHERE id = 0 AND organization_id = -7"); }
        }

        [Fact]
        public void AsMasterTheCloudsDocumentKeepsItsCopies()
        {
            var master = JObject.Parse(File.ReadAllText(Path.Combine(cloud.StandIn, "master.example.json")));
            // The sort orders are emptied so this import holds only the two documents.
            master["sortorders"] = new JArray();
            master["documents"] = new JArray(new[] { 7499990, 7499991 }.Select(id =>
            {
                // Each document points all three copies at the id one below its own, so 7499991
                // refers to 7499990 in the same import.
                var document = JObject.FromObject(new document_json { id = id, active = "Y", number = id, name = "D" + id, copy1_id = id - 1, copy2_id = id - 1, copy3_id = id - 1 });
                // Null properties are filled with "" or 0 according to the document_json property
                // type, so the posted JSON holds no nulls.
                foreach (var field in document.Properties().Where(f => f.Value.Type == JTokenType.Null))
                    field.Value = typeof(document_json).GetProperty(field.Name).PropertyType == typeof(string) ? (JToken)"" : 0;
                return document;
            }));
            cloud.Admin.PostAsync("/admin/master", new StringContent(master.ToString())).Result.EnsureSuccessStatusCode();
            SetMaster(true, "true");
            try
            {
                new Cloud().Upload_Stammdaten();
                using (var db = new syrotec_xxx_context(7))
                    Assert.Equal((7499990, 7499990, 7499990), db.Documents.Where(d => d.Id == 7499991 && d.OrganizationId == -7).AsEnumerable().Select(d => (d.Copy1Id, d.Copy2Id, d.Copy3Id)).Single());
            }
            finally
            {
                SetMaster(false, "false");
                CloudFixture.Sql(true, "DELETE FROM Documents WHERE organization_id = -7 AND id IN (7499990, 7499991);");
            }
        }

        [Fact]
        public void TheLiveSalesLineSendsItsWaitersNumber()
        {
            // A live row on the seeded table T91 for waiter 1, with balance 3500000; its generated
            // id is used to find the line and delete it.
            var id = TableDataDAO.GetInstance().CreateUpdate(new TableDataDTO { OrganizationId = -7, TableheaderId = 9001, TerminalId = 9001, Bookdatetime = DateTime.Now, WaiterId = 1,
                ArticleId = 9001, Articlename = "Cola", FinancetypeId = 9001, VatId = 9001, SiteId = 9001, SituationId = 9001, SortorderId = 9001, Count = 1, Balance = 3500000 }).Value;
            try
            {
                var before = cloud.Count;
                new Cloud().UploadData(Cloud.UploadTypes.UMSATZDATEN);

                var line = JObject.Parse(cloud.Last("POS-UPLOAD", before).text)["pos"].Single(l => (long)l["id"] == id);
                // kellnernr is the waiter's number read through WaiterDAO, not the stored waiter
                // id.
                Assert.Equal(WaiterDAO.GetInstance().ReadById(1).Number, (int)line["kellnernr"]);
            }
            finally
            {
                CloudFixture.Sql(true, "DELETE FROM Tabledata WHERE organization_id = -7 AND id = " + id);
            }
        }

        [Fact]
        public void GetValuesAndSetValueReadAndWriteTheArticle()
        {
            // SetValue takes the article's current quantity as 12.5 and blocked as "Y".
            Assert.Equal("success", (string)cloud.Emit("SetValue", "{\"table\":\"article\",\"id\":9001,\"data\":{\"currentquantity\":12.5,\"blocked\":\"Y\"}}")["Status"]);
            using (var db = new syrotec_xxx_context(7))
                Assert.Equal((12500000L, "Y"), db.Salesarticles.Where(a => a.Id == 9001).AsEnumerable().Select(a => (a.CurrentQuantity, a.Locked)).Single());

            var reply = cloud.Emit("GetValues", "{\"table\":\"article\",\"ids\":[9001],\"cols\":[\"id\",\"currentquantity\",\"blocked\"]}");
            // GetValues returns a JSON text in Message, with the requested columns in the
            // requested order and the quantity scaled back to 12.5.
            Assert.Equal("[{\"id\":9001,\"currentquantity\":12.5,\"blocked\":\"Y\"}]", (string)reply["Message"]);
        }

        [Fact]
        public void StartStammdatenSynchroStartsTheMasterDataUpload()
        {
            var before = cloud.Count;
            Assert.Equal("StammdatenSynchro gestartet!", (string)cloud.Emit("StartStammdatenSynchro", "")["Message"]);
            // The reply comes before the upload, so the test waits for a QUARIDEX-SLAVE-LOGS
            // record newer than the count taken before.
            Assert.NotNull(cloud.Last("QUARIDEX-SLAVE-LOGS", before).meta);
        }

        [Fact]
        public void GetConfigAndSetConfigReadAndReplaceTheStammdatenConfig()
        {
            var path = Cloud.GetConfig().FilePath;
            var original = File.ReadAllText(path);
            // GetConfig answers with the whole config file as text.
            Assert.Equal(original, (string)cloud.Emit("GetConfig", "")["Message"]);

            // Only the debug entry changes, from empty to "1", so the file can be put back exactly
            // afterwards.
            var changed = original.Replace("<add key=\"debug\" value=\"\" />", "<add key=\"debug\" value=\"1\" />");
            Assert.Equal("success", (string)cloud.Emit("SetConfig", changed)["Status"]);
            Assert.Equal(changed, File.ReadAllText(path));
            // Reading the config again shows the new value, so SetConfig replaced the file
            // GetConfig opens.
            Assert.Equal("1", Cloud.GetConfig().AppSettings.Settings["debug"].Value);
            File.WriteAllText(path, original);
        }

        [Fact]
        public void SetConfigDuringASynchroLeavesTheFileAndAnswersWithAnError()
        {
            var path = Cloud.GetConfig().FilePath;
            var original = File.ReadAllText(path);
            // While this thread holds syncLock, SetConfig answers with an error and does not wait
            // for the lock, so Emit returns while the lock is still held.
            lock (Cloud.syncLock)
                Assert.Equal("error", (string)cloud.Emit("SetConfig", original + "<!-- x -->")["Status"]);
            // The refused SetConfig left the file as it was.
            Assert.Equal(original, File.ReadAllText(path));
        }

        [Theory]
        [InlineData("GetValues", "{\"table\":\"waiter\",\"ids\":[1],\"cols\":[\"id\"]}", "Tabelle waiter kann nicht gelesen werden, da sie unbekannt ist!")]
        [InlineData("GetValues", "{\"table\":\"article\",\"ids\":[9001],\"cols\":[\"price\"]}", "Feld price kann nicht gelesen werden, da es unbekannt ist!")]
        [InlineData("SetValue", "{\"table\":\"article\",\"id\":9001,\"data\":{\"price\":1}}", "Feld price kann nicht gesetzt werden, da es unbekannt ist!")]
        [InlineData("SetValue", "{\"table\":\"article\",\"id\":1,\"data\":{},\"extra\":1}", null)]
        [InlineData("SetConfig", "", null)]
        public void MalformedOrUnknownRequestsAreAnsweredWithAnError(string name, string request, string message)
        {
            var reply = cloud.Emit(name, request);
            Assert.Equal("error", (string)reply["Status"]);
            // A null message means the theory row checks only the error status.
            if (message != null) Assert.Equal(message, (string)reply["Message"]);
        }

        private void SetMaster(bool cloudIsMaster, string ama360Master)
        {
            // Only a360_is_master varies; the other server options are sent with fixed values each
            // time.
            cloud.Admin.PostAsync("/admin/options", new StringContent("{\"options\":{\"a360_is_master\":" + cloudIsMaster.ToString().ToLower()
                + ",\"send_grosscats\":false,\"read_turnover\":true,\"send_tseinfo\":false}}")).Result.EnsureSuccessStatusCode();
            var config = Cloud.GetConfig();
            // ama360Master is written to stammdaten.config and saved, so the next Cloud reads it.
            config.AppSettings.Settings["ama360Master"].Value = ama360Master;
            config.Save();
        }
    }
}
