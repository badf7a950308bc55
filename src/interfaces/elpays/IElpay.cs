using System;
using System.Collections.Generic;

namespace quaridex.interfaces.elpays
{
    /// <summary>
    /// Link to card payment terminals.
    /// </summary>
    internal interface IElpay
    {
        // Holt eine Liste von Terminalnamen mit derselben TerminalNr
        // so können mehrere Visakassen mit derselben Nummer angesprochen werden
        List<String> GetTerminalsByNumber(int terminalNr);
        // Setzt die Informationen pro Terminal
        void SetTerminals(Dictionary<string, string> param);

        // Tagesabschluss | wird im Tagesabschluss aufgerufen
        // Rückgabe: Zusätzliche Buchungen zu den Visabuchungen des Quaridex,
        // Innenraum:Voucher,Art:14,Währung:EUR,Ist:0
        Dictionary<string, Dictionary<string, object>> DayEnd();
    }
}
