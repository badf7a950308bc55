/*
 * UNKNOWN is 0, so a default Subjects value is UNKNOWN; SLIP, the last member, is 28.
 */
namespace quaridex.asql {
    public enum Subjects {
        UNKNOWN, USER, ORGANIZATION, TERMINAL, ACF, BILL, BON, WAITER, FUNCTION, CURRENCY, NEWS, LANGUAGE, OUTPUT, PRINTER, DRINKDISPENSER, HELP, ARTICLE, TABLE, MONITOR,FINANCE, ROOM, CANCELLATION, WEB, FORMAT, BUSINESS, DRAWER, REPLICATION, INTERFACE, SLIP
    }
}
