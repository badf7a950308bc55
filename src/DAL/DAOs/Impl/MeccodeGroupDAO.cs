/*
 * Reads and writes Meccodegroup rows as MeccodeGroupDTO objects through one shared instance,
 * building filter expressions for the inherited Read and ReadFirst helpers. Writes raise each
 * DTO's Version before the base save, and deletes pass straight through. Unlike the Meccode
 * readers, none of these queries supplies a sort key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class MeccodeGroupDAO : BaseDao<MeccodeGroupDTO, Meccodegroup, MeccodeGroupMapper, syrotec_xxx_context>,
        IDao<MeccodeGroupDTO>
    {
        private static readonly MeccodeGroupDAO _instance = new MeccodeGroupDAO();

        public static MeccodeGroupDAO GetInstance()
        {
            return _instance;
        }

        public new List<MeccodeGroupDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<MeccodeGroupDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public new void DeleteAll(List<MeccodeGroupDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(MeccodeGroupDTO dto)
        {
            base.Delete(dto);
        }

        public MeccodeGroupDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public MeccodeGroupDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public new long? CreateUpdate(MeccodeGroupDTO dto)
        {
            // Null becomes 1 and otherwise the value rises by one, so 7 becomes 8; since new hides
            // the base member, a BaseDao-typed call skips this step.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<MeccodeGroupDTO> dtos)
        {
            // Each DTO in the list is bumped in place before the batch save.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public List<MeccodeGroupDTO> ReadByAllActiveVisible(params string[] includes)
        {
            // Both flags are fixed to "Y" here, and the Id 0 row is excluded.
            Expression<Func<Meccodegroup, bool>> filter =
                group => group.Id != 0 && group.IsActive == "Y" && group.Visible == "Y";
            return Read(filter, includes.ToList());
        }

        public List<MeccodeGroupDTO> ReadByName(string name, bool fullName, bool isVisible, params string[] includes)
        {
            // isVisible false drops the visibility test rather than asking for hidden groups, and
            // Id 0 is not excluded.
            Expression<Func<Meccodegroup, bool>> filter = group => (fullName
                ? group.Name == name
                : group.Name.Contains(name)) && (isVisible ? group.Visible == "Y" : true);
            return Read(filter, includes.ToList());
        }

        public List<MeccodeGroupDTO> ReadByNumber(int from, int until, bool isVisible, params string[] includes)
        {
            // Overloads the single-number ReadByNumber but returns a list; the range is inclusive,
            // so 1 to 3 covers groups 1, 2 and 3.
            Expression<Func<Meccodegroup, bool>> filter =
                group => group.Number >= from && group.Number <= until && (isVisible ? group.Visible == "Y" : true);
            return Read(filter, includes.ToList());
        }
    }
}
