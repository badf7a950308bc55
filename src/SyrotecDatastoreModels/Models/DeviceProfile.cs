/*
 * Holds a named profile for one DeviceType and its DeviceProfileOption list, which has no
 * initializer and stays null until assigned.
 */
using System.Collections.Generic;
using obvidor.enums;

namespace quaridex.SyrotecDatastoreModels.Models {
    public class DeviceProfile {
        public long Id { get; set; }
        public DeviceType DeviceType { get; set; }
        public string Name { get; set; }

        public List<DeviceProfileOption> DeviceProfileOptions { get; set; }
    }
}
