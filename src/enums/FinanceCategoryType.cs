/*
 * Six finance categories, from SALES as 0 to STATISTICS as 5.
 */
namespace quaridex.enums
{
    public enum FinanceCategoryType
    {
        SALES, CASH, NONCASH, CAPTIVE_SUPPLY, PAYMENT, STATISTICS
    }
}
