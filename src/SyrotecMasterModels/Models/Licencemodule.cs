/*
 * Records one licence module of an organization as a category text, an integer type and a serial
 * number, with the organization given both by id and by reference.
 */
using System;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Licencemodule
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string Category { get; set; }
        public int Type { get; set; }
        public string SerialNumber { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
