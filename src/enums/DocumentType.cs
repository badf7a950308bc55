/*
 * Document kinds numbered 0 to 3: BILL, REPORT, BON, SCREEN.
 */
namespace quaridex.enums
{
    public enum DocumentType
    {
        BILL, REPORT, BON, SCREEN
    }
}
