/*
 * Two permissions: VOUCHER as 0 and the default, and MASTERWAITER as 1.
 */
namespace quaridex.enums
{
    public enum SpecificFunctionPermission {
        VOUCHER, MASTERWAITER
    }
}
