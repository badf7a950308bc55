/*
 * Status codes in which only SUCCESS has the value 0.
 */
namespace quaridex.asql
{
    /// <summary>
    /// Keep "SUCCESS" the single value 0!
    /// </summary>
    public enum Code {
        /// <summary>
        /// Later members count up from 1, so UNKNOWN_OPTION is 17.
        /// </summary>
        SUCCESS = 0, NOTPOSSIBLE, NOTALLOWED, NO_ORGANIZATION_IN_USE, NOT_UNIQUE, INVALID_SESSION, INVALID_TABLE, INVALID_ARTICLE, INVALID_WAITER, INVALID_TERMINAL, INVALID_COUNT, INVALID_FINANCE, INVALID_PRICE, INVALID_INPUT, NOT_ALLOWED, UNKNOWN_ERROR, UNKNOWN_COMMAND, UNKNOWN_OPTION
    }
}
