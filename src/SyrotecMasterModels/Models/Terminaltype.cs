/*
 * Terminal type record with a number, a name, configuration text, a category and device text, and
 * active and public flags, both held as text.
 */
using System;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Terminaltype
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string ConfigData { get; set; }
        public string Category { get; set; }
        public string IsPublic { get; set; }
        public string Device { get; set; }
    }
}
