/*
 * Holds an int Meccodeid and four sbyte fields, each ranging from -128 to 127, with no logic.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class Zusatzverkauf
    {
        public int Meccodeid { get; set; }
        public sbyte Hauptgericht { get; set; }
        public sbyte Zusatz { get; set; }
        public sbyte Dessert { get; set; }
        public sbyte Coffee { get; set; }
    }
}
