/*
 * Three levels, INFO, WARN and FAIL, numbered 0 to 2 in that order.
 */
namespace quaridex.asql {
    public enum Severity {
        INFO, WARN, FAIL
    }
}
