using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.interfaces
{
    /// <summary>
    /// Klasse, die für die Verarbeitung von 
    /// Finanztransaktionen über einen ServiceProvider zur verfügung steht
    /// </summary>
    public interface IServiceProvider
    {
        /// <summary>
        /// With Real time vouchers System will not be booked if printer failure
        /// </summary>
        bool CanProcessInRealTime();

        /// <summary>
        /// Initialisiert den ServiceProvider fuer ein Geraet
        /// </summary>
        /// <param name="accountId">Die Kontonummer</param>
        /// <param name="device">Das Geraet</param>
        /// <returns>Erfolg oder Misserfolg</returns>
        ServiceProviderResult Initialize(string accountId, PeripheralEquipmentDeviceDTO device);

        /// <summary>
        /// Überprüft einen Betrag
        /// </summary>
        /// <param name="accountId">Die Kontonummer (Who ist responsable for deleting process instances?? - Allways same id.)</param>
        /// <param name="balance">Der offene Betrag</param>
        /// <param name="param">Weitere Parameter</param>
        /// <returns>Erfolg oder Misserfolg</returns>
        bool IsAmountAvailable(string accountId, double balance, Dictionary<string,object> param);

        /// <summary>
        /// Bucht einen Betrag und gibt eventuelle Erfolgsmeldungen in Result zurück
        /// </summary>
        /// <param name="accountId">Die Kontonummer (Allways same id (i.e. QUARIDEX[ISOLATIONCODE] on second start causes QUARIDEX_2[ISOLATIONCODE] )</param>
        /// <param name="balance">Der offene Betrag</param>
        /// <param name="param">Weitere Parameter</param>
        /// <returns>Erfolg oder Misserfolg</returns>
        ServiceProviderResult BookAmount(string accountId, double balance, Dictionary<string,object> param);

        /// <summary>
        /// Displays the option to undo a payment
        /// </summary>
        bool CanUndo(string accountId, Dictionary<string, object> param);

        /// <summary>
        /// Checks if an amount is available on this payment method.
        /// e.g. a Voucher is 3$ available
        /// </summary>
        double? GetAvailableAmount(string accountId, Dictionary<string, object> param);

        /// <summary>
        /// Initalisiert die ServiceProvider-Instanz.
        /// </summary>
        /// <param name="param">Parameter</param>
        /// <returns>Erfolgreiche Initalisation oder nicht</returns>
        bool StartUp(Dictionary<string, object> param);

        /// <summary>
        /// Schliesst das Plugin
        /// </summary>
        void ShutDown();

        /// <summary>
        /// Überprüft, ob die übergebenen Parameter gültig sind
        /// </summary>
        /// <param name="param">Die Parameter</param>
        /// <returns>Gültig oder nicht</returns>
        bool CheckParams(Dictionary<string, object> param, bool isFunction);

        /// <summary>
        /// Checks whether the provider can be reached with the given parameters.
        /// </summary>
        ServiceProviderResult TestConnection(Dictionary<string, object> param);
    }
}
