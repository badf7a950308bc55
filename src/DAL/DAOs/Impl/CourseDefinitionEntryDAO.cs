/*
 * Serves course definition entries through a singleton over BaseDao, converting params include
 * arrays to lists for Read and ReadFirst. Saves, single or batched, forward the DTOs untouched,
 * without the Version increment other DAOs apply.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class CourseDefinitionEntryDAO : BaseDao<CourseDefinitionEntryDTO, Coursedefinitionentry, CourseDefinitionEntryMapper, syrotec_xxx_context>, IDao<CourseDefinitionEntryDTO>
    {
        private static readonly CourseDefinitionEntryDAO _instance = new CourseDefinitionEntryDAO();

        public static CourseDefinitionEntryDAO GetInstance()
        {
            return _instance;
        }

        public List<CourseDefinitionEntryDTO> ReadAll(params string[] includes)
        {
            // No includes yields an empty list; the null second argument leaves that option of the
            // base ReadAll unset.
            return ReadAll(includes.ToList(), null);
        }

        public List<CourseDefinitionEntryDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList(), null, null);
        }

        public void DeleteAll(List<CourseDefinitionEntryDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(CourseDefinitionEntryDTO dto)
        {
            base.Delete(dto);
        }

        public CourseDefinitionEntryDTO ReadById(long id, params string[] includes)
        {
            // The long id is compared with Id; the result for an unknown id is left to ReadFirst.
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public new long? CreateUpdate(CourseDefinitionEntryDTO dto)
        {
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<CourseDefinitionEntryDTO> dtos)
        {
            // The whole list goes to the base in one call, with Versions as the caller set them.
            base.CreateUpdateAll(dtos);
        }
    }

}
