/*
 * Reads and writes document templates as DocumentTemplateDTO objects through a single shared
 * instance that delegates to the generic base. Queries are built as predicates on the
 * Documenttemplate entity, for Id, for Number or for all rows but Id 0. Each save raises Version
 * by one before the base is called, so callers pass the version as it was last read.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for document template
    /// </summary>
    public class DocumentTemplateDAO: BaseDao<DocumentTemplateDTO, Documenttemplate, DocumentTemplateMapper, syrotec_xxx_context>, IDao<DocumentTemplateDTO>
    {
        /// <summary>
        /// Set once when the type is initialised.
        /// </summary>
        private static readonly DocumentTemplateDAO _instance = new DocumentTemplateDAO();

        public static DocumentTemplateDAO GetInstance() {
            return _instance;
        }
        public List<DocumentTemplateDTO> ReadAll(params string[] includes) {
            return base.ReadAll(includes.ToList());
        }
        public List<DocumentTemplateDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out only the row with Id 0.
            return base.Read((Documenttemplate d) => d.Id != 0, includes.ToList());
        }
        public void DeleteAll(List<DocumentTemplateDTO> dtos) {
            base.DeleteAll(dtos);
        }
        public void Delete(DocumentTemplateDTO dto) {
            base.Delete(dto);
        }
        public DocumentTemplateDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst((Documenttemplate d) => d.Id == id, includes.ToList());
        }
        public DocumentTemplateDTO ReadByNumber(int number, params string[] includes)
        {
            // Number is an int while Id is a long. Duplicate numbers are not rejected here, and
            // ReadFirst decides which match is returned.
            return base.ReadFirst((Documenttemplate d) => d.Number == number, includes.ToList());
        }
        public long? CreateUpdate(DocumentTemplateDTO dto) { 
            // A null Version becomes 1 and 2 becomes 3. The change stays on the DTO even if the
            // base call throws.
            dto.Version = ((dto.Version != null) ? new int?(dto.Version.GetValueOrDefault() + 1) : new int?(1));
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<DocumentTemplateDTO> dtos) { 
            // Runs over the whole list before the batch save, so every DTO is bumped before
            // anything is written.
            dtos.ForEach(delegate (DocumentTemplateDTO d)
            {
                d.Version = ((d.Version != null) ? new int?(d.Version.GetValueOrDefault() + 1) : new int?(1));
            });
            base.CreateUpdateAll(dtos);
        }
    }
}
