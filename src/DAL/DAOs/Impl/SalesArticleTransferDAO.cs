/*
 * Data access for Salesarticletransfer rows, converting them to SalesArticleTransferDTO through
 * SalesArticleTransferMapper in BaseDao on syrotec_xxx_context. Rows can be looked up by Id or by
 * Number, and saves raise Version on the DTO before the base class persists it. All callers use
 * the single instance from GetInstance.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class SalesArticleTransferDAO : BaseDao<SalesArticleTransferDTO, Salesarticletransfer, SalesArticleTransferMapper, syrotec_xxx_context>, IDao<SalesArticleTransferDTO>
    {

        private static readonly SalesArticleTransferDAO _instance = new SalesArticleTransferDAO();

        public static SalesArticleTransferDAO GetInstance()
        {
            return _instance;
        }

        public List<SalesArticleTransferDTO> ReadAll(params string[] includes)
        {
            // Include names are forwarded as a list; with no arguments the list is empty.
            return ReadAll(includes.ToList());
        }

        public List<SalesArticleTransferDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SalesArticleTransferDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SalesArticleTransferDTO dto)
        {
            base.Delete(dto);
        }

        public SalesArticleTransferDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public SalesArticleTransferDTO ReadByNumber(int number, params string[] includes)
        {
            // Returns the first row with this Number; if several share it, only one comes back.
            return ReadFirst(d => d.Number == number, includes.ToList());
        }


        public long? CreateUpdate(SalesArticleTransferDTO dto)
        {
            // Null Version starts at 1; an existing Version of 7 is written back as 8 before
            // saving.
            dto.Version = dto.Version != null ? dto.Version += 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SalesArticleTransferDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version += 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
