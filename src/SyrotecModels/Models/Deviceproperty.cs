/*
 * Stores one named string value for a device, identified by DeviceId and the DeviceClass text,
 * under an organization.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Deviceproperty
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int DeviceId { get; set; }
        public string DeviceClass { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
