/*
 * Checks that serialized reply models carry only short property names and that every static
 * CodeDefinition instance gives both a long and a short text. A set of long names is gathered once
 * by reflection over the model namespace. Each property name found anywhere in a serialized reply
 * is then checked against that set. The Replies generator supplies each sample object, a JSONPath
 * to one known leaf and the value expected there.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using obvidor.jsonmodels;
using quaridex.AmadeusCode;
using quaridex.HelperClasses;
using MineNex.Support.Extensions;
using Xunit;

public class JsonModelTests
{
    /// <summary>
    /// Holds the wire name of each property marked JsonLongName in obvidor.jsonmodels types: the
    /// JsonProperty name when one is given, otherwise the CLR property name. It is static, so the
    /// reflection runs once for the class.
    /// </summary>
    static readonly HashSet<string> LongNames = typeof(JsonBase).Assembly.GetTypes().Where(t => t.Namespace == "obvidor.jsonmodels")
        .SelectMany(t => t.GetProperties()).Where(p => p.IsDefined(typeof(JsonLongName)))
        .Select(p => p.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName ?? p.Name).ToHashSet();

    /// <summary>
    /// Each row holds the object to serialize, a JSONPath into its JSON and the string expected at
    /// that path.
    /// </summary>
    public static IEnumerable<object[]> Replies()
    {
        var doc = new JsonDocument { name = "table", messageid = 7 };
        doc.section.Add(new JsonSection { name = "Tische" });
        doc.section[0].dataset.Add(new JsonDataset { MessageType = "i", standardaction = new JsonStandardAction { standard = "t5" } });
        // The path finds "t5" only if document, section, dataset, standardaction and standard are
        // all written under these short aliases.
        yield return new object[] { new JsonBase { document = doc }, "dc.s[0].ds[0].act.std", "t5" };
        yield return new object[] { new JsonDeviceProfile { ProfileId = 3, DeviceOptions = new List<JsonDeviceProfileOption> {
            new JsonDeviceProfileOption { Id = 1, Value = "b" } } }, "dopts[0].ov", "b" };
    }

    // [JsonLongName] members are left out by ToJsonString: only the short aliases go on the wire
    [Theory, MemberData(nameof(Replies))]
    public void ToJsonStringWritesOnlyShortNames(object reply, string path, string value)
    {
        var json = JObject.Parse(reply.ToJsonString());
        Assert.Equal(value, (string)json.SelectToken(path));
        // Descendants walks nested objects and arrays, so a long name at any depth fails the test,
        // not just one at the top level.
        Assert.DoesNotContain(json.Descendants().OfType<JProperty>(), p => LongNames.Contains(p.Name));
    }

    // every code's texts come from the embedded quaridex.Properties.CodeDefinition resource
    [Fact]
    public void EveryCodeHasLongAndShortText()
    {
        // Only public static fields whose declared type is exactly CodeDefinition are collected,
        // and properties are skipped.
        var codes = typeof(CodeDefinition).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(CodeDefinition)).Select(f => (CodeDefinition)f.GetValue(null)).ToList();
        // The lower bound stops the loop below from passing on an empty list when reflection finds
        // no fields.
        Assert.True(codes.Count > 300);
        foreach (var c in codes)
        {
            Assert.NotNull(c.GetLongText(null, "x"));
            Assert.NotNull(c.GetShortText(null, "x"));
        }
    }
}
