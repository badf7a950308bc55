/*
 * Describes a device profile and its options for Json.NET, exposing every value under two JSON
 * names: a long dotted one marked JsonLongName and a short alias. Each alias reads and writes the
 * same storage as its long partner, so either key fills the property when deserializing. Null
 * members are left out of the output.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using obvidor.enums;

namespace obvidor.jsonmodels
{
    public class JsonDeviceProfile
    {
        [JsonLongName]
        [JsonProperty(PropertyName = "profile.id", NullValueHandling = NullValueHandling.Ignore)]
        public long? ProfileId { get; set; }

        /// <summary>
        /// If a JSON object carries both profile.id and proid, the value read last wins, because
        /// both set ProfileId.
        /// </summary>
        [JsonProperty(PropertyName = "proid", NullValueHandling = NullValueHandling.Ignore)]
        public long? proid { get { return ProfileId; } set { ProfileId = value; } }

        [JsonLongName]
        [JsonProperty(PropertyName = "device.type", NullValueHandling = NullValueHandling.Ignore)]
        public DeviceType DeviceType { get; set; }

        [JsonProperty(PropertyName = "dt", NullValueHandling = NullValueHandling.Ignore)]
        public DeviceType dt { get { return DeviceType; } set { DeviceType = value; } }

        [JsonLongName]
        [JsonProperty(PropertyName = "profile.name", NullValueHandling = NullValueHandling.Ignore)]
        public string ProfileName { get; set; }

        [JsonProperty(PropertyName = "prona", NullValueHandling = NullValueHandling.Ignore)]
        public string prona { get { return ProfileName; } set { ProfileName = value; } }

        /// <summary>
        /// DeviceOptions and dopts share _options, which starts null, so a profile without options
        /// omits both keys.
        /// </summary>
        [JsonLongName]
        [JsonProperty(PropertyName = "device.options", NullValueHandling = NullValueHandling.Ignore)]
        public List<JsonDeviceProfileOption> DeviceOptions { get { return _options; } set { _options = value; } }

        [JsonProperty(PropertyName = "dopts", NullValueHandling = NullValueHandling.Ignore)]
        public List<JsonDeviceProfileOption> dopts { get { return _options; } set { _options = value; } }

        private List<JsonDeviceProfileOption> _options;
    }

    public class JsonDeviceProfileOption
    {
        [JsonLongName]
        [JsonProperty(PropertyName = "option.id", NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }

        [JsonProperty(PropertyName = "oid", NullValueHandling = NullValueHandling.Ignore)]
        public long oid { get { return Id; } set { Id = value; } }

        [JsonLongName]
        [JsonProperty(PropertyName = "option.name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "on", NullValueHandling = NullValueHandling.Ignore)]
        public string on { get { return Name; } set { Name = value; } }

        [JsonLongName]
        [JsonProperty(PropertyName = "option.value", NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "ov", NullValueHandling = NullValueHandling.Ignore)]
        public string ov { get { return Value; } set { Value = value; } }
    }
}
