using System;
using quaridex.DAL.dtos;

namespace quaridex.json_models
{
    /// <summary>
    /// Alle zu vergleichende DTOs müssen von diesem Interface erben.
    /// 
    /// Folgende Standard-operationen sind möglich:
    /// - Vergleichen anhand eines Identifikators (GetPrimaryKey)
    /// - Die Erstellung eines neues DTOs von den Informationen aus einem JSON?
    ///      (DTO, wird momentan immer in die Datenbank geschrieben?)
    /// </summary>
    public interface ICompareDTO<TDTO> where TDTO : IDTO
    {
        /// <summary>
        /// Erstellt ein neues DTO mit den Informationen aus dieser Klasse
        /// </summary>
        TDTO GetNewDTOFromJSON();

        /// <summary>
        /// Überschreibt die Attribute der übergeben Referenz mit den Informationen dieses DTO
        /// </summary>
        void OverrideDTOFromJSON(TDTO org);

        /// <summary>
        /// Name used to match the JSON object to a stored DTO.
        /// </summary>
        String GetNameForCheck();

        /// <summary>
        /// Number used to match the JSON object to a stored DTO.
        /// </summary>
        Nullable<long> GetNumberForCheck();
        
        /// <summary>
        /// Id used to match the JSON object to a stored DTO, or null if it has none.
        /// </summary>
        Nullable<long> GetID();
    }
}
