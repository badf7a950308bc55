/*
 * Reads, saves and deletes device properties as DevicePropertyDTO objects through one shared
 * instance, passing every call straight to the generic base. Unlike the versioned DAOs in this
 * folder, its save methods leave the DTO untouched, and there is no lookup by number.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for device property
    /// </summary>
    public class DevicePropertyDAO: BaseDao<DevicePropertyDTO, Deviceproperty, DevicePropertyMapper, syrotec_xxx_context>, IDao<DevicePropertyDTO>
    {
        /// <summary>
        /// Built once when the type is initialised and handed out by GetInstance.
        /// </summary>
        private static readonly DevicePropertyDAO _instance = new DevicePropertyDAO();

        public static DevicePropertyDAO GetInstance()
        {
            return _instance;
        }

        public List<DevicePropertyDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<DevicePropertyDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Excludes only the row with Id 0; all others come back.
            return base.Read((Deviceproperty d) => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<DevicePropertyDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(DevicePropertyDTO dto)
        {
            base.Delete(dto);
        }

        public DevicePropertyDTO ReadById(long id, params string[] includes)
        {
            // Matches on Id alone; what comes back when nothing matches is up to ReadFirst.
            return base.ReadFirst((Deviceproperty d) => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(DevicePropertyDTO dto)
        {
            // No Version change here; the DTO reaches the base as given.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<DevicePropertyDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
