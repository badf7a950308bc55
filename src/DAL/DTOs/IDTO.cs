using System;

namespace quaridex.DAL.dtos
{
    /// <summary>
    /// Interface fuer alle DTOs.
    /// </summary>
    public interface IDTO
    {
        /// <summary>
        /// Liefere die Id oder null fuer einen Vergleich.
        /// </summary>
        /// <returns>Id oder null.</returns>
        Nullable<long> GetIdOrNullForCompare();

        /// <summary>
        /// Returns the number used for a comparison, or null if the DTO has none.
        /// </summary>
        Nullable<long> GetNumberOrNullForCompare();

        /// <summary>
        /// Returns the name used for a comparison, or null if the DTO has none.
        /// </summary>
        String GetNameOrNullForCompare();

        /// <summary>
        /// Liefere einen String mit allen DTO Datenbankspalten.
        /// </summary>
        /// <returns>Datenbankspalten in einer Liste.</returns>
        string GetColumns();

        /// <summary>
        /// Liefere einen String mit allen DTO Werten.
        /// </summary>
        /// <returns>Liste mit Datenbankwerten.</returns>
        string GetValues();

        /// <summary>
        /// Liefere den Namen der Datenbanktabelle.
        /// </summary>
        string GetTableName();
    }
}
