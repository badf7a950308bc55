namespace quaridex.enums
{
    public enum FinanceTypes {
        // sales (normal articles)
        FINANCE_TYPE_SALES = 1,
        /// <summary>
        /// Values are explicit and grouped in tens; new ones must keep their numbers.
        /// </summary>
        FINANCE_TYPE_ROUNDINGDIFF = 2,

        // non-cash
        FINANCE_TYPE_DIRECT_CANCELLATION = 10,
        /// <summary>
        /// Cancellations and returns belong to the non-cash group from 10 up.
        /// </summary>
        FINANCE_TYPE_CANCELLATION = 11,
        FINANCE_TYPE_RETURN = 12,
        FINANCE_TYPE_MENU_CANCELLATION = 13,
        FINANCE_TYPE_COVER_CHARGE = 14,

        // cash
        FINANCE_TYPE_CASH = 20,
        /// <summary>
        /// Cash movements, including table handover and takeover, start at 20.
        /// </summary>
        FINANCE_TYPE_DRAWBACK = 21,
        FINANCE_TYPE_TABLE_HANDOVER = 22,
        FINANCE_TYPE_TABLE_TAKEOVER = 23,

        // payment
        // 24/25 not used ( for compatibility )
        FINANCE_TYPE_SUBTOTAL = 26,
        // 27,28,29 not used ( for compatibility )
    }
}
