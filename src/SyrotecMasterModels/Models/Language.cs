/*
 * Holds a single language value as text and has no key field of its own.
 */
namespace quaridex.SyrotecMasterModels.Models
{
    public class Language
    {
        public string Language1 { get; set; }
    }
}
