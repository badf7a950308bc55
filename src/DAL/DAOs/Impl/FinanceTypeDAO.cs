/*
 * Looks up and saves finance types through one shared instance, forwarding to the inherited Read,
 * ReadFirst and ReadAll helpers. Three reads keep only types whose linked finance category has
 * Cattype CASH, NONCASH, PAYMENT or CAPTIVE_SUPPLY, on top of their name, number range or
 * active-flag conditions. ReadByCatNumber instead filters by the category's Number without that
 * Cattype limit. Saves raise Version first, from null to 1 or otherwise by one.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using quaridex.enums;

namespace quaridex.DAL.daos.impl
{
    public class FinanceTypeDAO : BaseDao<FinanceTypeDTO, Financetype, FinanceTypeMapper, syrotec_xxx_context>,
        IDao<FinanceTypeDTO>
    {
        /// <summary>
        /// Created once at type initialization and shared by every caller of GetInstance.
        /// </summary>
        private static readonly FinanceTypeDAO _instance = new FinanceTypeDAO();

        public static FinanceTypeDAO GetInstance()
        {
            return _instance;
        }

        public List<FinanceTypeDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<FinanceTypeDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<FinanceTypeDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(FinanceTypeDTO dto)
        {
            base.Delete(dto);
        }

        public FinanceTypeDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public FinanceTypeDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(FinanceTypeDTO dto)
        {
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<FinanceTypeDTO> dtos)
        {
            dtos.ForEach(d => { d.Version = d.Version != null ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
        }

        public List<FinanceTypeDTO> ReadByName(string name, bool fullName, bool isActive, params string[] includes)
        {
            // fullName true needs an exact name and false a substring match; isActive false drops
            // the IsActive check, but the four-value Cattype condition on the linked category
            // applies either way.
            return Read(f => (fullName ? f.Name == name : f.Name.Contains(name)) &&
                              (isActive ? f.IsActive == "Y" : true) &&
                              (f.Financecategory.Cattype == "CASH" || f.Financecategory.Cattype == "NONCASH" ||
                               f.Financecategory.Cattype == "PAYMENT" || f.Financecategory.Cattype == "CAPTIVE_SUPPLY"),
                includes.ToList());
        }

        public List<FinanceTypeDTO> ReadFromUntilNumber(int @from, int until, bool isActive, params string[] includes)
        {
            // The number range is inclusive at both ends, so from 10 until 12 covers 10, 11 and
            // 12, and the same Cattype restriction as in ReadByName is added.
            return Read(f => f.Number >= @from && f.Number <= until &&
                              (isActive ? f.IsActive == "Y" : true) &&
                              (f.Financecategory.Cattype == "CASH" || f.Financecategory.Cattype == "NONCASH" ||
                               f.Financecategory.Cattype == "PAYMENT" || f.Financecategory.Cattype == "CAPTIVE_SUPPLY"),
                includes.ToList());
        }

        public List<FinanceTypeDTO> ReadAllActiveInCat(bool isActiveWithDrawBack, params string[] includes)
        {
            // Id 0 is excluded in both cases. With isActiveWithDrawBack true only active types are
            // returned, and the drawback type stays in if it is active; with false the active flag
            // is ignored and only the drawback type is removed, matched by its FinanceTypes id.
            return Read(f => f.Id != 0 &&
                              (isActiveWithDrawBack ? f.IsActive == "Y" : f.Id != (int)FinanceTypes.FINANCE_TYPE_DRAWBACK) &&
                              (f.Financecategory.Cattype == "CASH" || f.Financecategory.Cattype == "NONCASH" ||
                               f.Financecategory.Cattype == "PAYMENT" || f.Financecategory.Cattype == "CAPTIVE_SUPPLY"),
                includes.ToList());
        }

        public List<FinanceTypeDTO> ReadByCatNumber(int number, bool isActive, params string[] includes)
        {
            // Matches on the Number of the linked finance category, not on the type's own Number,
            // and applies no Cattype restriction.
            return Read(f => (isActive ? f.IsActive == "Y" : true) && f.Financecategory.Number == number,
                includes.ToList());
        }
    }
}
