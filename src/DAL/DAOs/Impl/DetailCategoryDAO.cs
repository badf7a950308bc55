/*
 * Gives data access to detail categories as DetailCategoryDTO objects through one shared instance,
 * and each method hands its work to the generic base. Reads pass their include names on as a list,
 * and filtered reads send the base a predicate on the Detailcategory entity. Both save paths raise
 * Version before saving, so a caller should not raise it first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for detail category
    /// </summary>
    public class DetailCategoryDAO: BaseDao<DetailCategoryDTO, Detailcategory, DetailCategoryMapper, syrotec_xxx_context>, IDao<DetailCategoryDTO>
    {
        /// <summary>
        /// Created once when the type is initialised; every GetInstance call returns this same
        /// object.
        /// </summary>
        private static readonly DetailCategoryDAO _instance = new DetailCategoryDAO();

        public static DetailCategoryDAO GetInstance()
        {
            return _instance;
        }
        public List<DetailCategoryDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        public List<DetailCategoryDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out only the row whose Id is 0. A call with no include names gives an empty
            // list, but passing null explicitly makes ToList throw.
            return base.Read((Detailcategory d) => d.Id != 0, includes.ToList());
        }
        public void DeleteAll(List<DetailCategoryDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(DetailCategoryDTO dto)
        {
            base.Delete(dto);
        }
        public DetailCategoryDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst((Detailcategory d) => d.Id == id, includes.ToList());
        }
        public DetailCategoryDTO ReadByNumber(int number, params string[] includes)
        {
            return base.ReadFirst((Detailcategory d) => d.Number == number, includes.ToList());
        }
        public long? CreateUpdate(DetailCategoryDTO dto)
        {
            // A null Version becomes 1 and 3 becomes 4. The DTO keeps the new value even if the
            // base save then fails.
            dto.Version = ((dto.Version != null) ? new int?(dto.Version.GetValueOrDefault() + 1) : new int?(1));
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<DetailCategoryDTO> dtos)
        {
            // Every DTO in the caller's list is changed in place before the batch save.
            dtos.ForEach(delegate (DetailCategoryDTO d)
            {
                d.Version = ((d.Version != null) ? new int?(d.Version.GetValueOrDefault() + 1) : new int?(1));
            });
            base.CreateUpdateAll(dtos);
        }
    }
}
