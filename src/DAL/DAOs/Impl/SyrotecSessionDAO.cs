/*
 * Singleton DAO for Syrotecsession rows on syrotec_xxx_context. It adds lookups by Id, terminal
 * and waiter. Writes increment Version on the caller's DTOs and run inside a TransactionScope with
 * the Suppress option, keeping them out of any ambient transaction, while reads go straight to the
 * base helpers.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace quaridex.DAL.daos.impl
{
    public class SyrotecSessionDAO : BaseDao<SyrotecSessionDTO, Syrotecsession, SyrotecSessionMapper, syrotec_xxx_context>, IDao<SyrotecSessionDTO>
    {
        static readonly SyrotecSessionDAO _instance = new SyrotecSessionDAO();

        public static SyrotecSessionDAO GetInstance()
        {
            return _instance;
        }

        public new List<SyrotecSessionDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList<string>(), null);
        }

        public List<SyrotecSessionDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Skips the row with Id 0 in the database query.
            return Read(d => d.Id != 0, includes.ToList<string>(), null);
        }

        public new void DeleteAll(List<SyrotecSessionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(SyrotecSessionDTO dto)
        {
            base.Delete(dto);
        }

        public SyrotecSessionDTO ReadById(long id, params string[] includes)
        {
            // Returns null when nothing matches.
            return ReadFirst(d => d.Id == id, includes.ToList<string>());
        }

        public new long? CreateUpdate(SyrotecSessionDTO dto)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // Version
                dto.Version = dto.Version.HasValue ? dto.Version + 1 : 1;
                // The version is already incremented by this point, so it stays incremented even
                // if the save throws.
                var id = base.CreateUpdate(dto);
                transactionScope.Complete();
                return id;
            }
        }

        public new void CreateUpdateAll(List<SyrotecSessionDTO> dtos)
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // Version
                dtos.ForEach(d =>
                {
                    d.Version = d.Version.HasValue ? d.Version + 1 : 1;
                });
                base.CreateUpdateAll(dtos);
                // Without an ambient transaction, Complete only closes the scope normally.
                transactionScope.Complete();
            }
        }

        public SyrotecSessionDTO ReadByTerminalId(long id, params string[] includes)
        {
            // Returns the first session for the terminal, or null; if a terminal has several
            // sessions, the database decides which one is returned.
            return ReadFirst(d => d.TerminalId == id, includes.ToList<string>());
        }

        public SyrotecSessionDTO ReadByTerminalNumber(int number, params string[] includes)
        {
            // Filtering through the Terminal navigation is translated to a join, so it works even
            // when "Terminal" is not in the include list.
            return ReadFirst(d => d.Terminal.Number == number, includes.ToList<string>());
        }

        public List<SyrotecSessionDTO> ReadByWaiter(long id, params string[] includes)
        {
            // Matches sessions where the id is either the waiter or the master waiter; the casts
            // put both sides into long?, and a null id never matches.
            return Read(d => (long?)d.WaiterId == id || (long?)d.MasterwaiterId == id, includes.ToList<string>(), null);
        }
    }
}
