/*
 * Handles documents as DocumentDTO objects through a single shared instance that forwards to the
 * generic base. Lookups go by Id or by Number, each turned into a predicate for ReadFirst, and
 * include names are passed as a list. Saves raise Version by one per call, so saving the same DTO
 * object twice moves it up by two.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for document
    /// </summary>
    public class DocumentDAO: BaseDao<DocumentDTO, Document, DocumentMapper, syrotec_xxx_context>, IDao<DocumentDTO>
    {
        /// <summary>
        /// Shared instance, created when the type is initialised.
        /// </summary>
        private static readonly DocumentDAO _instance = new DocumentDAO();

        public static DocumentDAO GetInstance()
        {
            return _instance;
        }
        public List<DocumentDTO> ReadAll(params string[] includes) {
            return base.ReadAll(includes.ToList());
        }
        public List<DocumentDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read((Document d) => d.Id != 0, includes.ToList());
        }
        public void DeleteAll(List<DocumentDTO> dtos) {
            base.DeleteAll(dtos);
        }
        public void Delete(DocumentDTO dto) {
            base.Delete(dto);
        }
        public DocumentDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst((Document d) => d.Id == id, includes.ToList());
        }
        public DocumentDTO ReadByNumber(int number, params string[] includes)
        {
            // Number is not checked for uniqueness here; if several rows match, ReadFirst decides
            // which one is returned.
            return base.ReadFirst((Document d) => d.Number == number, includes.ToList());
        }
        public long? CreateUpdate(DocumentDTO dto)
        {
            // A null Version turns into 1; otherwise one is added, so 7 becomes 8.
            dto.Version = ((dto.Version != null) ? new int?(dto.Version.GetValueOrDefault() + 1) : new int?(1));
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<DocumentDTO> dtos)
        {
            // Changes the caller's DTOs in place before the batch call.
            dtos.ForEach(delegate (DocumentDTO d)
            {
                d.Version = ((d.Version != null) ? new int?(d.Version.GetValueOrDefault() + 1) : new int?(1));
            });
            base.CreateUpdateAll(dtos);
        }
    }
}
