/*
 * Model classes pair each full property with a short alias over the same storage, and define an
 * empty marker attribute.
 */
namespace obvidor.jsonmodels
{
    public class JsonBase
    {
        [JsonLongName]
        public JsonDocument document { get; set; }
        public JsonDocument dc { get { return document; } set { document = value; } }
    }


    public class JsonCourse
    {
        public string name { get; set; }
        public string n { get { return name; } set { name = value; } }
        public JsonSection s { get { return section; } set { section = value; }   }
        /// <summary>
        /// Initialized so that a new course returns a section, not null, from both s and section.
        /// </summary>
        public JsonSection section = new JsonSection();
    }
    public class JsonLongName : System.Attribute
    {
    }
}
