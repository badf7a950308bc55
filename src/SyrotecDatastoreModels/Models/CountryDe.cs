/*
 * Plain record with an int Id, ten string fields, two sbyte fields and an int Datev, with no
 * logic.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class CountryDe
    {
        public int Id { get; set; }
        public string Continent { get; set; }
        public string Name { get; set; }
        public string IntName { get; set; }
        public string Capital { get; set; }
        public string Iso2 { get; set; }
        public string Iso3 { get; set; }
        public string Ioc { get; set; }
        public string Domain { get; set; }
        public string Currency { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Arbeitserlaubnis and Aufenthaltserlaubnis are sbyte, so each holds -128 to 127 rather
        /// than a bool, and nothing here limits them to 0 and 1.
        /// </summary>
        public sbyte Arbeitserlaubnis { get; set; }
        public sbyte Aufenthaltserlaubnis { get; set; }
        public int Datev { get; set; }
    }
}
