/*
 * Carries one integer key together with the count recorded for it.
 */
namespace quaridex.HelperClasses
{
    public class DBCountPerKey
    {
        public int Name { get; set; }
        public int Count { get; set; }

    }
}
