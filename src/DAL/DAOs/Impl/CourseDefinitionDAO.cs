/*
 * Exposes course definitions through a singleton BaseDao wrapper with reads by Id, reads of all
 * rows with or without Id 0, and deletes. Unlike the versioned DAOs, its saves change nothing on
 * the DTO and go straight to the base save.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.daos;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class CourseDefinitionDAO : BaseDao<CourseDefinitionDTO, Coursedefinition, CourseDefinitionMapper, syrotec_xxx_context>, IDao<CourseDefinitionDTO>
    {
        /// <summary>
        /// One shared instance, created on first use of the type and returned by GetInstance.
        /// </summary>
        private static readonly CourseDefinitionDAO _instance = new CourseDefinitionDAO();

        public static CourseDefinitionDAO GetInstance()
        {
            return _instance;
        }

        public List<CourseDefinitionDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes.ToList(), null);
        }

        public List<CourseDefinitionDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Skips only the row with Id 0.
            return Read(d => d.Id != 0, includes.ToList(), null, null);
        }

        public void DeleteAll(List<CourseDefinitionDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(CourseDefinitionDTO dto)
        {
            base.Delete(dto);
        }

        public CourseDefinitionDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public new long? CreateUpdate(CourseDefinitionDTO dto)
        {
            // No Version handling here: whatever Version the DTO holds is passed through
            // unchanged.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<CourseDefinitionDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }

}
