/*
 * Provider kinds numbered by position, from APOS at 0 to GLORY at 11; removing an entry marked
 * ended would shift every later number.
 */
namespace quaridex.enums
{
    public enum FinancialServiceProviderType {

        APOS, // 218006 ended
        ACVS, // 218334 ended
        ACVS_HERMES_BRIDGE, // 218334 ended
        ACVS_MIS_BRIDGE, // 218334 ended
        ELPAY, // 218334 ended
        HOTEL, // 218334 ended
        TEST, // 218334 ended
        VOUCHER, // 218010
        VOUCHERLOCAL, // 218010
        CZSNEU, // 220107
        MACX, // 223407
        GLORY
    }
}
