/*
 * Reads and writes finance category records through one shared instance, passing each lookup to
 * the inherited Read, ReadFirst or ReadAll helpers with the include names turned into a list. The
 * save methods raise each DTO's Version before the base save. The filtered reads combine optional
 * flags for active rows (IsActive "Y") and for numbers from 20 upward.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class FinanceCategoryDAO : BaseDao<FinanceCategoryDTO, Financecategory, FinanceCategoryMapper, syrotec_xxx_context>,
        IDao<FinanceCategoryDTO>
    {
        /// <summary>
        /// Built once when the type is initialized; GetInstance hands back this same object on
        /// every call.
        /// </summary>
        private static readonly FinanceCategoryDAO _instance = new FinanceCategoryDAO();

        public static FinanceCategoryDAO GetInstance()
        {
            return _instance;
        }

        public List<FinanceCategoryDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<FinanceCategoryDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out the row whose Id is 0 and returns every other one.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<FinanceCategoryDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(FinanceCategoryDTO dto)
        {
            base.Delete(dto);
        }

        public FinanceCategoryDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public FinanceCategoryDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(FinanceCategoryDTO dto)
        {
            // A null Version starts at 1, otherwise it goes up by one, so 3 becomes 4; the
            // caller's DTO is changed in place before the base save.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<FinanceCategoryDTO> dtos)
        {
            dtos.ForEach(d => { d.Version = d.Version != null ? d.Version + 1 : 1; });
            base.CreateUpdateAll(dtos);
        }

        public List<FinanceCategoryDTO> ReadAllIsActive(bool isActive, bool isOver20, params string[] includes)
        {
            // A flag set to false turns its clause into true, so ReadAllIsActive(false, false)
            // applies no filter; with isOver20 true, number 19 drops out and 20 stays.
            return Read(fc =>
                (isOver20 ? fc.Number >= 20 : true) &&
                (isActive ? fc.IsActive == "Y" : true),
                includes.ToList());
        }

        public List<FinanceCategoryDTO> ReadByName(string name, bool fullName, bool isActive, bool isOver20, params string[] includes)
        {
            // With fullName false the name is a substring match, so "Cash" matches "Petty Cash";
            // with true it must equal the whole name.
            return Read(fc => (fullName ? fc.Name == name : fc.Name.Contains(name)) &&
                              (isActive ? fc.IsActive == "Y" : true) &&
                              (isOver20 ? fc.Number >= 20 : true),
                includes.ToList());
        }

        public List<FinanceCategoryDTO> ReadFromUntilNumber(int @from, int until, bool isActive, params string[] includes)
        {
            // Both bounds are inclusive, so from 5 until 8 returns numbers 5 through 8; a from
            // above until matches nothing.
            return Read(fc => fc.Number >= @from && fc.Number <= until &&
                              (isActive ? fc.IsActive == "Y" : true),
                includes.ToList());
        }
    }
}
