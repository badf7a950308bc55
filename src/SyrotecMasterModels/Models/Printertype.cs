/*
 * Printer type record with a number, a name, configuration text, a nullable version and an active
 * flag held as text.
 */
using System;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Printertype
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string ConfigData { get; set; }
    }
}
