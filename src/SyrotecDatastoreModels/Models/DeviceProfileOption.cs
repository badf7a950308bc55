/*
 * One name/value string pair tied to a DeviceProfile, both through DeviceProfileId and through the
 * DeviceProfile reference.
 */
namespace quaridex.SyrotecDatastoreModels.Models {
    public class DeviceProfileOption {
        public long Id { get; set; }
        public long DeviceProfileId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public DeviceProfile DeviceProfile { get; set; }
    }
}
