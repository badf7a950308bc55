/*
 * Holds two independently typed, mutable values, Left and Right.
 */
namespace quaridex.HelperClasses
{
    public class Pair<L, R>
    {
        public L Left { get; set; }
        public R Right { get; set; }
    }
}
