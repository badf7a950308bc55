/*
 * Gives data access to TSE transaction records through one shared instance, mostly forwarding to
 * the generic base DAO. It adds queries keyed on Zcount: row counts per Zcount, a filtered read
 * inside one Zcount, and the lowest Zcount. Saves pass DTOs through with no Version change.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class TseTransactionDAO : BaseDao<TseTransactionDTO, Tsetransaction, TseTransactionMapper, syrotec_xxx_context>, IDao<TseTransactionDTO>
    {
        /// <summary>
        /// Made once when the type is initialized; GetInstance returns it.
        /// </summary>
        private static readonly TseTransactionDAO _instance = new TseTransactionDAO();

        public static TseTransactionDAO GetInstance()
        {
            return _instance;
        }

        public new List<TseTransactionDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        public new List<TseTransactionDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out the row whose Id is 0.
            return Read(d => d.Id != 0, new List<string>(includes));
        }
        public void DeleteAll(List<TseTransactionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TseTransactionDTO dto)
        {
            base.Delete(dto);
        }

        public TseTransactionDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public new long? CreateUpdate(TseTransactionDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TseTransactionDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }

        /// <summary>
        /// Queries the context directly and groups rows by Zcount, one DBCountPerKey per key. A
        /// null list counts every Zcount; otherwise only listed ones, so an empty list gives an
        /// empty result. ToList runs before the using block disposes the context.
        /// </summary>
        public List<DBCountPerKey> GetGroupZcountData(List<int> zcounts)
        {
            using (syrotec_xxx_context ctx = GetContext())
            return zcounts == null ?
                    (from c in ctx.Tsetransactions
                     group c by c.Zcount into g
                     select new DBCountPerKey { Name = g.Key, Count = g.Count() }).ToList()
                    : (from c in ctx.Tsetransactions
                       where zcounts.Contains(c.Zcount)
                       group c by c.Zcount into g
                       select new DBCountPerKey { Name = g.Key, Count = g.Count() }).ToList();
        }        

        /// <summary>
        /// Matches rows with the given Zcount and an Id above maxId or below minId. A null bound
        /// makes the Id test true. The Id selector and max are handed on to Read.
        /// </summary>
        public List<TseTransactionDTO> ReadByData(long? minId, long? maxId, int zcount, int max, params string[] includes)
        {
            return Read(c =>
               (zcount == c.Zcount && ((maxId==null?true: c.Id > maxId) || (minId==null?true: c.Id < minId)))
             , new List<string>(includes),  t => t.Id, max) ;
        }
        /// <summary>
        /// Asks GetMin for the smallest Zcount, with no filter passed.
        /// </summary>
        public int? ReadMinZcount()
        {
            return GetMin(null, t => t.Zcount);
        }
    }
}
