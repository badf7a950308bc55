/*
 * Handles document section formats as DocumentSectionFormatDTO objects through one shared instance
 * that forwards list, save and delete calls to the generic base. There are no lookups by Id or
 * number and no zero-Id filter, and DTOs are saved unchanged.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for document section format
    /// </summary>
    public class DocumentSectionFormatDAO: BaseDao<DocumentSectionFormatDTO, Documentsectionformat, DocumentSectionFormatMapper, syrotec_xxx_context>, IDao<DocumentSectionFormatDTO>
    {
        /// <summary>
        /// One instance for the whole program, returned by GetInstance.
        /// </summary>
        private static readonly DocumentSectionFormatDAO _instance = new DocumentSectionFormatDAO();

        public static DocumentSectionFormatDAO GetInstance()
        {
            return _instance;
        }
        public List<DocumentSectionFormatDTO> ReadAll(params string[] includes)
        {
            // Include names are turned into a list; with none given, the list is empty.
            return base.ReadAll(includes.ToList());
        }
        public void DeleteAll(List<DocumentSectionFormatDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(DocumentSectionFormatDTO dto)
        {
            base.Delete(dto);
        }        
        public long? CreateUpdate(DocumentSectionFormatDTO dto)
        {            
            // Returns the base result as it is.
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<DocumentSectionFormatDTO> dtos)
        { 
            base.CreateUpdateAll(dtos);
        }
    }
}
