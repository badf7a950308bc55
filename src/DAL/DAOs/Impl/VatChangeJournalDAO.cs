/*
 * Gives data access to VAT change journal records through one shared instance, forwarding to the
 * generic base DAO. Include names go from a params array into a list. Saves leave Version alone
 * and pass DTOs straight to the base.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.daos.impl
{
    public class VatChangeJournalDAO : BaseDao<VatChangeJournalDTO, Vatchangejournal, VatChangeJournalMapper, syrotec_xxx_context>, IDao<VatChangeJournalDTO>
    {
        /// <summary>
        /// One instance, made at type initialization and returned by GetInstance.
        /// </summary>
        private static readonly VatChangeJournalDAO _instance = new VatChangeJournalDAO();

        public static VatChangeJournalDAO GetInstance()
        {
            return _instance;
        }

        public List<VatChangeJournalDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        public new List<VatChangeJournalDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Skips the row with Id 0.
            return Read(d => d.Id != 0, new List<string>(includes));
        }

        public void DeleteAll(List<VatChangeJournalDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(VatChangeJournalDTO dto)
        {
            base.Delete(dto);
        }

        public VatChangeJournalDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public new long? CreateUpdate(VatChangeJournalDTO dto)
        {
            // Forwarded as is, with no Version change.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<VatChangeJournalDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
