/*
 * Exercises the /deviceOptions REST route end to end through the HttpClient from
 * RestServerFixture, sending every request as GET and reading each reply as JsonDeviceProfile. The
 * round-trip test saves a profile with a unique name, finds its id in the /load list, then
 * reloads, overwrites and deletes it. The theory checks the error answers for missing options, bad
 * JSON, and bad or unknown ids. Save and delete report their status in the first two DeviceOptions
 * entries, while a failed load comes back as a profile named "Error" with one option holding the
 * message.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using obvidor.jsonmodels;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>/deviceOptions (src/rest/DeviceOptions.cs) on the datastore database prepared by db/setup.sh.</summary>
    public class DeviceOptionsTests : IClassFixture<RestServerFixture>
    {
        /// <summary>
        /// Taken from the class fixture, which xUnit creates once for all tests of this class, so
        /// tests must not expect an empty profile store.
        /// </summary>
        private readonly HttpClient client;
        public DeviceOptionsTests(RestServerFixture fixture) { client = fixture.Client; }

        // The route answers the JSON URI-escaped.
        private async Task<T> Get<T>(string url) => JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(await client.GetStringAsync("/deviceOptions" + url)));

        /// <summary>
        /// Joins the first two option values, for example "success" and "Speichern erfolgreich!"
        /// into "success: Speichern erfolgreich!"; indexing throws if the reply holds fewer than
        /// two options.
        /// </summary>
        private static string Status(JsonDeviceProfile reply) => reply.DeviceOptions[0].Value + ": " + reply.DeviceOptions[1].Value;

        [Fact]
        public async Task SaveLoadUpdateAndDeleteRoundTripAProfileWithItsOptions()
        {
            // The GUID suffix keeps the name unique, so the Single lookup in the /load list finds
            // exactly this profile even if earlier runs left profiles behind.
            var name = "Kasse " + Guid.NewGuid().ToString("N");
            // Uses the long key names, while the update below uses the short ones (proid, prona,
            // dt, dopts, on, ov); the later assertions show that both spellings are accepted.
            var json = "{\"profile.name\":\"" + name + "\",\"device.type\":1,\"device.options\":[{\"option.name\":\"printer\",\"option.value\":\"EPSON\"},{\"option.name\":\"drawer\",\"option.value\":\"1\"}]}";
            Assert.Equal("success: Speichern erfolgreich!", Status(await Get<JsonDeviceProfile>("/save?options=" + Uri.EscapeDataString(json))));
            var id = (await Get<JsonDeviceProfile[]>("/load")).Single(p => p.ProfileName == name).ProfileId;

            var loaded = await Get<JsonDeviceProfile>("/load/" + id);
            Assert.Equal(1, (int)loaded.DeviceType);
            Assert.Equal(new[] { "printer=EPSON", "drawer=1" }, loaded.DeviceOptions.Select(o => o.Name + "=" + o.Value));

            // Giving proid makes this an update of the same profile: the single option replaces
            // both earlier ones and the type changes from 1 to 2.
            json = "{\"proid\":" + id + ",\"prona\":\"" + name + "\",\"dt\":2,\"dopts\":[{\"on\":\"printer\",\"ov\":\"STAR\"}]}";
            Assert.Equal("success: Speichern erfolgreich!", Status(await Get<JsonDeviceProfile>("/save?options=" + Uri.EscapeDataString(json))));
            loaded = await Get<JsonDeviceProfile>("/load/" + id);
            Assert.Equal(2, (int)loaded.DeviceType);
            Assert.Equal(new[] { "printer=STAR" }, loaded.DeviceOptions.Select(o => o.Name + "=" + o.Value));

            Assert.Equal("success: Löschen erfolgreich!", Status(await Get<JsonDeviceProfile>("/delete/" + id)));
            // After the delete, the id must be gone from the full list.
            Assert.DoesNotContain(await Get<JsonDeviceProfile[]>("/load"), p => p.ProfileId == id);
        }

        [Theory]
        [InlineData("/save", "error: Es wurden keine Optionen zum speichern übermittelt!")]
        [InlineData("/save?options=xyz", "error: Ungültiger Json: xyz")]
        [InlineData("/save?options=%7B%22proid%22%3A999999999%2C%22dopts%22%3A%5B%5D%7D", "error: Es konnte kein Profil zur ID '999999999' gefunden werden!")]
        [InlineData("/delete/abc", "error: Ungültige Profil-ID 'abc'!")]
        [InlineData("/load/abc", "Error: Ungültige Profil-ID 'abc'!")]
        [InlineData("/load/999999999", "Error: Es konnte kein Profil zur ID '999999999' gefunden werden!")]
        public async Task MissingOptionsBadJsonAndBadOrUnknownProfileIdsGiveTheErrorAnswer(string url, string answer)
        {
            var reply = await Get<JsonDeviceProfile>(url);
            // Load errors arrive as a profile named "Error" with one option, so the "Error: "
            // prefix is rebuilt here; every other reply goes through Status.
            Assert.Equal(answer, reply.ProfileName == "Error" ? "Error: " + reply.DeviceOptions.Single().Value : Status(reply));
        }
    }
}
