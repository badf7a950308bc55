/*
 * Offers list, save and delete for document running numbers as DocumentRunningNumberDTO objects,
 * through one shared instance that hands every call to the generic base. It has no single-row
 * lookups or zero-Id filter, and saving leaves the DTO's fields as they are.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for document running number
    /// </summary>
    public class DocumentRunningNumberDAO: BaseDao<DocumentRunningNumberDTO, Documentrunningnumber, DocumentRunningNumberMapper, syrotec_xxx_context>, IDao<DocumentRunningNumberDTO>
    {
        /// <summary>
        /// Single instance, set up when the type is initialised and returned by GetInstance.
        /// </summary>
        private static readonly DocumentRunningNumberDAO _instance = new DocumentRunningNumberDAO();

        public static DocumentRunningNumberDAO GetInstance()
        {
            return _instance;
        }
        public List<DocumentRunningNumberDTO> ReadAll(params string[] includes)
        {
            // A call with no arguments gives an empty includes array and so an empty list.
            return base.ReadAll(includes.ToList());
        }
        public void DeleteAll(List<DocumentRunningNumberDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(DocumentRunningNumberDTO dto)
        {
            base.Delete(dto);
        }
        public long? CreateUpdate(DocumentRunningNumberDTO dto)
        {
            // Returns the base's nullable long result unchanged.
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<DocumentRunningNumberDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
