/*
 * Wraps the archive of document running numbers, typed as DocumentRunningNumbersArchiveDTO, in one
 * shared instance whose methods pass straight through to the generic base. It offers only reading
 * all rows, saving and deleting; there is no lookup by Id or number and no Version handling.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for document archive running number
    /// </summary>
    public class DocumentRunningNumbersArchiveDAO: BaseDao<DocumentRunningNumbersArchiveDTO, Documentrunningnumbersarchive, DocumentRunningNumbersArchiveMapper, syrotec_xxx_context>, IDao<DocumentRunningNumbersArchiveDTO>
    {
        /// <summary>
        /// Created once; all callers share this instance through GetInstance.
        /// </summary>
        private static readonly DocumentRunningNumbersArchiveDAO _instance = new DocumentRunningNumbersArchiveDAO();

        public static DocumentRunningNumbersArchiveDAO GetInstance()
        {
            return _instance;
        }
        public List<DocumentRunningNumbersArchiveDTO> ReadAll(params string[] includes)
        {
            // Passing null explicitly as includes makes ToList throw before the base is reached.
            return base.ReadAll(includes.ToList());
        }
        public void DeleteAll(List<DocumentRunningNumbersArchiveDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(DocumentRunningNumbersArchiveDTO dto)
        {
            base.Delete(dto);
        }        
        public long? CreateUpdate(DocumentRunningNumbersArchiveDTO dto)
        {            
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<DocumentRunningNumbersArchiveDTO> dtos)
        { 
            // Batch save, with the DTOs passed through as given.
            base.CreateUpdateAll(dtos);
        }
    }
}
