namespace quaridex.enums
{
    public enum SoftwareInterfaceType {

        /// <summary>
        /// The comment after each member records its status; members stay in place so stored values
        /// keep their meaning.
        /// </summary>
        ACVS, // 225845 ended
        HERMESCOUPON, // 211196 ended
        HERMESTRANSFER, // 218263 ended
        RATSKELLERRESERVATION, // 216943 ended
        LIVEBOOKINGRESERVATION, // 216945 ended
        DATEV, // 218005 ended
        ELPAY, // 218334 ended
        PROALPHA, // 218266 ended
        DELEGATE, // 218260 ended
        HOTEL, // 218330 ended
        IMPORTEXPORT, // 218335 ended
        IDEA,  // 218336 ended
        KOST, // not in use
        CZSNEU, // 225845
        BOOK, // 225845 ended
        BANKETT, // 225845 ended
        VOUCHER // 225845 ended
    }
}
