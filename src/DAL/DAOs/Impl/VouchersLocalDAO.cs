/*
 * Gives access to Voucherslocal records as VouchersLocalDTO objects through one shared instance,
 * forwarding CRUD calls to the generic base DAO and raising Version on save. Lookups go by Id,
 * Number or Name. GetAllVoucherFromDebitor queries the context directly to total each value
 * voucher name of one debitor.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class VouchersLocalDAO : BaseDao<VouchersLocalDTO, Voucherslocal, VouchersLocalMapper, syrotec_xxx_context>, IDao<VouchersLocalDTO>
    {
        private static readonly VouchersLocalDAO _instance = new VouchersLocalDAO();

        public static VouchersLocalDAO GetInstance()
        {
            return _instance;
        }

        public List<VouchersLocalDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes: includes.ToList());
        }

        public List<VouchersLocalDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes: includes.ToList());
        }

        public void DeleteAll(List<VouchersLocalDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(VouchersLocalDTO dto)
        {
            base.Delete(dto);
        }

        public VouchersLocalDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes: includes.ToList());
        }

        public VouchersLocalDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes: includes.ToList());
        }

        public long? CreateUpdate(VouchersLocalDTO dto)
        {
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<VouchersLocalDTO> dtos)
        {
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }

        public VouchersLocalDTO ReadByName(string name, params string[] includes)
        {
            // Matches the name exactly and returns the first such voucher.
            return ReadFirst(vo => vo.Name == name, includes: includes.ToList());
        }

        /// <summary>
        /// Maps each voucher name to its current value for one debitor, keeping only names whose
        /// value is above zero.
        /// </summary>
        public Dictionary<string, long> GetAllVoucherFromDebitor(int debitorNumber)
        {
            Dictionary<string, long> list = new Dictionary<string, long>();
            // The query is enumerated inside this block, so it runs before the context is
            // disposed.
            using (var ctx = GetContext())
            {
                // Only vouchers of type "VALUE" whose debitor has this number, grouped by name so
                // each name yields one entry.
                var query = ctx.Voucherslocals.Where(v => v.Debitor.Number == debitorNumber && v.Type == "VALUE")
                .GroupBy(v => v.Name);
                // For each name, the value is the sum of all transaction balances of the group's
                // vouchers (null counts as 0) plus the first voucher's NegativeAmount and
                // StartAmount, cast to long; for example, balances 10, -4 and 5 with
                // NegativeAmount -3 and StartAmount 20 give 28.
                foreach (var voucher in query.Select(o => new
                {
                    Name = o.Select(v => v.Name).First(),
                    Value = (long)((o.Sum(v => v.Vouchertransactions.Sum(vt => vt.Balance)) == null ? 0 : o.Sum(v => v.Vouchertransactions.Sum(vt => vt.Balance))) + o.Select(v => v.NegativeAmount).First() + o.Select(v => v.StartAmount).First())
                }))
                {
                    // Zero or negative totals are skipped, and because the names come from
                    // grouping, Add never meets a duplicate key.
                    if (voucher.Value > 0)
                    {
                        list.Add(voucher.Name, voucher.Value);
                    }
                }
            }
            return list;
        }
    }
}
