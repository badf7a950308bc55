/*
 * Describes one kind of peripheral equipment with a number, a name, configuration text, several
 * category texts and an Swtype value, plus an active flag held as text.
 */
using System;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Peripheralequipmenttype
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string ConfigData { get; set; }
        public string PetCategory { get; set; }
        public string Category { get; set; }
        public string Swtype { get; set; }
    }
}
