using quaridex.DAL.dtos;
using System.Collections.Generic;

namespace quaridex.DAL.daos
{
    /// <summary>
    /// Interface fuer alle DAOs. Siehe auch GenericDao.
    /// </summary>
    public interface IDao<TDTO>
    {
        /// <summary>
        /// Loesche das Objekt aus der Datenbank.
        /// </summary>
        /// <param name="dto">Objekt fuer die Loeschung.</param>
        void Delete(TDTO dto);

        /// <summary>
        /// Loesche alle Objekte der Liste aus der Datenbank.
        /// </summary>
        /// <param name="dtos">Liste mit Objekten.</param>
        void DeleteAll(List<TDTO> dtos);

        /// <summary>
        /// Lese alle Objekte des DAOs ein. Eager Loader muessen angegeben werden.
        /// </summary>
        /// <returns>Liste mit Objekten.</returns>
        /// <param name="includes">Alle Eager Loader, die beruecksichtigt werden sollen.</param>
        List<TDTO> ReadAll(params string[] includes);

        /// <summary>
        /// Saves every object in the list, inserting new ones and updating the others, in one call.
        /// </summary>
        void CreateUpdateAll(List<TDTO> dtos);

        /// <summary>
        /// Creates all objects of the list through SQL built from the column and value strings of
        /// each DTO.
        /// </summary>
        void CreateAllSQL(List<TDTO> dtos);

        /// <summary>
        /// Writes a single object whose id is zero; replace chooses whether an existing row is
        /// overwritten.
        /// </summary>
        void CreateUpdateZeroIdSQL(TDTO dto, bool replace);
    }
}
