/*
 * Override levels; NONE is 0 and the default, followed by TABLE through WAITER.
 */
namespace quaridex.enums
{
    public enum OperationsProfileOverride
    {
        NONE, TABLE, TERMINAL, SITE, WAITER
    }
}
