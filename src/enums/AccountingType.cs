/*
 * Five accounting kinds, with OPENTABLE as 0 and default and EMPTY as 4.
 */
namespace quaridex.enums
{
    public enum AccountingType
    {
        OPENTABLE, BILL, CREDITNOTE, CANCELEDBILL, EMPTY
    }
}
