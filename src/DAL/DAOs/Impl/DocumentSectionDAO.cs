/*
 * Gives access to document sections as DocumentSectionDTO objects through one shared instance that
 * forwards to the generic base. Besides list, save and delete, it reads all rows except Id 0 and
 * finds one row by Id. Saves do not touch Version.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for document section
    /// </summary>
    public class DocumentSectionDAO: BaseDao<DocumentSectionDTO, Documentsection, DocumentSectionMapper, syrotec_xxx_context>, IDao<DocumentSectionDTO>
    {
        /// <summary>
        /// Static shared instance, created when the type is initialised.
        /// </summary>
        private static readonly DocumentSectionDAO _instance = new DocumentSectionDAO();

        public static DocumentSectionDAO GetInstance()
        {
            return _instance;
        }
        public List<DocumentSectionDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        public List<DocumentSectionDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Only Id 0 is left out of the result.
            return base.Read((Documentsection d) => d.Id != 0, includes.ToList());
        }
        public void DeleteAll(List<DocumentSectionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(DocumentSectionDTO dto)
        {
            base.Delete(dto);
        }
        public DocumentSectionDTO ReadById(long id, params string[] includes)
        {
            // Compares the long id with the entity Id inside the predicate handed to ReadFirst.
            return base.ReadFirst((Documentsection d) => d.Id == id, includes.ToList());
        }
        public long? CreateUpdate(DocumentSectionDTO dto)
        {
            // Forwarded as is; this type has no version bump.
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<DocumentSectionDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
