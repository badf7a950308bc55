/*
 * Categories numbered by position, from DATAIMPORT at 0 to FIASSTANDARD at 23; names shared with
 * SoftwareInterfaceType carry different numbers, e.g. DATEV is 6 here and 5 there.
 */
namespace quaridex.enums
{
    public enum PeripheralEquipmentCategory {

        DATAIMPORT,
        HERMESCOUPON,
        HERMESTRANSFER,
        ORDERMANNETWORK,
        RATSKELLERRESERVATION,
        LIVEBOOKINGRESERVATION,
        DATEV,
        ELPAY,
        PROALPHA,
        DELEGATE,
        VELOX,
        PROTEL,
        GASTRODAT,
        HOPE,
        HOTLINE,
        IMPORTEXPORT,
        IDEA, // 218337
        INSIKA,
        KOST,
        BOOK,
        BANKETT,
        CZSNEU,
        FIDELIOSMALL, // 218337
        FIASSTANDARD
    }
}
