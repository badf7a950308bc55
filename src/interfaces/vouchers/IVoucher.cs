using quaridex.DAL.dtos.impl;
using quaridex.interfaces.vouchers;
using System.Collections.Generic;

namespace quaridex.interfaces.vouchers
{
    /// <summary>
    /// Voucher provider with steps after booking; GetStatus must be read after BookAmount.
    /// </summary>
    internal interface IVoucher : IServiceProvider
    {
        // Setzt Informationen in die syrotecsessions DTO
        // Know Article for Voucher Redemption
        ServiceProviderResult SetInfoAfterBooking(SyrotecSessionDTO amaSession, string accountId, Dictionary<string, object> param);
        // Nach bookAmount muss die Methode getStatus ausgewertet werden.
        string GetStatus();
        // Liefert die Information, ob für dieses Financial-Station neue Gutscheine
        // erstellt werden dürfen
        bool CanCreateNewVoucher();
    }
}
