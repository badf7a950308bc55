/*
 * Describes a device profile with a device type, a name and a list of named options for JSON,
 * exposing every value under a dotted long key such as "profile.id" and a short key such as
 * "proid". Each short property passes straight through to its long one, so both keys share one
 * value. A default serializer writes both keys, and when reading, whichever key comes later sets a
 * scalar value.
 */
using obvidor.enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvvoFen.jsonmodels
{
    public class JsonDeviceProfile
    {
        /// <summary>
        /// Starts as null, so DeviceOptions and dopts both return null until a list is set, and
        /// until then both keys are left out when writing.
        /// </summary>
        private List<JsonDeviceProfileOption> _options;

        [JsonLongName]
        [JsonProperty(PropertyName = "profile.id", NullValueHandling = NullValueHandling.Ignore)]
        public long? ProfileId { get; set; }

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

        [JsonLongName]
        [JsonProperty(PropertyName = "device.options", NullValueHandling = NullValueHandling.Ignore)]
        public List<JsonDeviceProfileOption> DeviceOptions { get { return _options; } set { _options = value; } }

        [JsonProperty(PropertyName = "dopts", NullValueHandling = NullValueHandling.Ignore)]
        public List<JsonDeviceProfileOption> dopts { get { return _options; } set { _options = value; } }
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
